// Stand-in for the remote log server that FidelioRemoteClient reports to. It listens on
// 127.0.0.1 (port: first argument, else REMOTE_LOG_PORT, else 45489), prints every command a
// client sends with its parameters, and sends each line typed on its standard input
// ("Command parameter ...") to the connected clients. It speaks the client's own framing
// through FidelioRemote.CommunicationChannel.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using FidelioRemote;
using FidelioRemote.Commands;

namespace RemoteLogServer
{
    internal static class Program
    {
        private static readonly List<CommunicationChannel> _channels = new List<CommunicationChannel>();

        private static void Main(string[] args)
        {
            string port = (args.Length > 0) ? args[0] : Environment.GetEnvironmentVariable("REMOTE_LOG_PORT");
            TcpListener listener = new TcpListener(IPAddress.Loopback, String.IsNullOrEmpty(port) ? 45489 : Int32.Parse(port));
            listener.Start();
            Console.WriteLine("Listening on {0}", listener.LocalEndpoint);

            Thread input = new Thread(ReadInput);
            input.IsBackground = true;
            input.Start();

            while (true)
            {
                CommunicationChannel channel = new CommunicationChannel(listener.AcceptTcpClient());
                channel.CommandReceived += OnCommandReceived;
                channel.ConnectionLost += OnConnectionLost;
                lock (_channels)
                    _channels.Add(channel);
                Console.WriteLine("{0} connected", channel.RemoteEndpoint);
                channel.Connect();
            }
        }

        private static void ReadInput()
        {
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 0)
                    continue;
                lock (_channels)
                {
                    foreach (CommunicationChannel channel in _channels)
                        channel.Send(words[0], words.Skip(1));
                    Console.WriteLine("sent {0} to {1} client(s)", words[0], _channels.Count);
                }
            }
        }

        private static void OnCommandReceived(object sender, CommandEventArgs e)
        {
            string parameters = String.Concat(e.Parameters.Select(p => " \"" + p + "\""));
            string payload = (e.Payload.Length > 0) ? String.Format(" ({0} bytes)", e.Payload.Length) : String.Empty;
            Console.WriteLine("{0} {1}{2}{3}", ((CommunicationChannel)sender).RemoteEndpoint, e.Command, parameters, payload);
        }

        private static void OnConnectionLost(object sender, EventArgs e)
        {
            CommunicationChannel channel = (CommunicationChannel)sender;
            lock (_channels)
                _channels.Remove(channel);
            channel.Dispose();
            Console.WriteLine("{0} disconnected", channel.RemoteEndpoint);
        }
    }
}
