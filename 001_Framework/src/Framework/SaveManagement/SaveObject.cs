using System;
using System.IO;
using Framework.Data;
using Newtonsoft.Json;
using UnityEngine;

namespace Framework.SaveManagement
{
    /// <summary>
    /// A part of the game state saved as JSON in the file its [Storage] names; public members are
    /// saved unless marked [JsonIgnore]. Its members may keep their values in the property store.
    /// </summary>
    public abstract class SaveObject : ProxyWrapper
    {
        float timeSinceSave;

        /// <summary>
        /// True when the object was read back from its save file.
        /// </summary>
        [JsonIgnore]
        public bool FromSave { get; private set; }

        public string Storage { get; set; }

        public virtual void Initialize()
        {
        }

        static StorageAttribute StorageOf(Type type)
        {
            return (StorageAttribute)Attribute.GetCustomAttribute(type, typeof(StorageAttribute));
        }

        static string SavePath(Type type)
        {
            return Path.Combine(Application.persistentDataPath, StorageOf(type).File);
        }

        /// <summary>
        /// The object of that type read from its save file, or a new one when there is none;
        /// initialized either way.
        /// </summary>
        public static SaveObject Restore(Type type)
        {
            string path = SavePath(type);
            SaveObject saveObject;
            if (File.Exists(path))
            {
                saveObject = (SaveObject)JsonConvert.DeserializeObject(File.ReadAllText(path), type);
                saveObject.FromSave = true;
            }
            else
            {
                saveObject = (SaveObject)Activator.CreateInstance(type);
            }
            saveObject.Initialize();
            return saveObject;
        }

        public void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(SavePath(GetType()), JsonConvert.SerializeObject(this));
        }

        /// <summary>
        /// Saves once the [Storage] Frequency in seconds has passed since the last save.
        /// </summary>
        public void Update(float deltaTime)
        {
            timeSinceSave += deltaTime;
            if (timeSinceSave >= StorageOf(GetType()).Frequency)
            {
                timeSinceSave = 0;
                Save();
            }
        }
    }
}
