using System;

namespace Framework.SaveManagement
{
    /// <summary>
    /// Where a SaveObject is saved (File, under the persistent data folder) and how often.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class StorageAttribute : Attribute
    {
        public string Name { get; set; }
        public string File { get; set; }
        public SaveFrequency SaveFrequency { get; set; }
        public float Frequency { get; set; }
    }
}
