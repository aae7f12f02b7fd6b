// Stand-in for the game backend: a console program on 127.0.0.1 serving the unread notifications
// and the leaderboard scores that a JSON file holds (see BackendServer). Arguments: the file, then
// the port (else BACKEND_PORT, else 45490, the port of the client's shipped settings). It prints
// each request it serves, and stops when its standard input ends.
using System;

namespace Backend
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: Backend <file.json> [port]");
                return;
            }
            string port = (args.Length > 1) ? args[1] : Environment.GetEnvironmentVariable("BACKEND_PORT");
            using (var server = new BackendServer(args[0], String.IsNullOrEmpty(port) ? 45490 : Int32.Parse(port), Console.Out))
            {
                Console.WriteLine("Serving {0} on http://127.0.0.1:{1}/", args[0], server.Port);
                while (Console.ReadLine() != null)
                {
                }
            }
        }
    }
}
