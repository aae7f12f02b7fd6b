using System;

namespace Framework.Core
{
    /// <summary>
    /// The client's log: traces go to the standard output, errors to the standard error.
    /// </summary>
    public static class Log
    {
        public static void Trace(string message)
        {
            Console.Out.WriteLine(message);
        }

        public static void Error(string message)
        {
            Console.Error.WriteLine(message);
        }
    }
}
