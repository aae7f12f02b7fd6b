using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

using FidelioRemote.Commands;

namespace FidelioRemote
{
    /// <summary>
    /// Carries commands both ways over a connected TcpClient. A command goes on the wire as its
    /// name, the count and text of its parameters, then the length and bytes of its payload
    /// (length-prefixed UTF-8 strings and little-endian 32-bit counts).
    /// </summary>
    public sealed class CommunicationChannel : IDisposable
    {
        private readonly TcpClient _client;
        private readonly NetworkStream _stream;
        private readonly BinaryReader _reader;
        private readonly string _remoteEndpoint;
        private readonly object _sendLock = new object();

        private volatile bool _isDisposed;

        public event EventHandler<CommandEventArgs> CommandReceived;
        public event EventHandler ConnectionLost;

        public CommunicationChannel(TcpClient client)
        {
            _client = client;
            _stream = client.GetStream();
            _reader = new BinaryReader(_stream, Encoding.UTF8);
            _remoteEndpoint = client.Client.RemoteEndPoint.ToString();
        }

        /// <summary>
        /// Starts receiving: each command read raises CommandReceived on the receiving thread.
        /// </summary>
        public void Connect()
        {
            Thread thread = new Thread(Receive);
            thread.IsBackground = true;
            thread.Start();
        }

        public bool Send(string command, IEnumerable<string> parameters)
        {
            List<string> list = new List<string>(parameters);
            return Write(command, list, new byte[0]);
        }

        public bool Send(string command, byte[] payload)
        {
            return Write(command, new List<string>(), payload);
        }

        /// <summary>
        /// Closes the connection without raising ConnectionLost.
        /// </summary>
        public void Dispose()
        {
            _isDisposed = true;
            _client.Close();
        }

        private bool Write(string command, List<string> parameters, byte[] payload)
        {
            MemoryStream buffer = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(buffer, Encoding.UTF8);
            writer.Write(command);
            writer.Write(parameters.Count);
            foreach (string parameter in parameters)
                writer.Write(parameter);
            writer.Write(payload.Length);
            writer.Write(payload);
            writer.Flush();

            try
            {
                // One write a command, so commands sent from several threads do not interleave.
                lock (_sendLock)
                    _stream.Write(buffer.GetBuffer(), 0, (int)buffer.Length);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void Receive()
        {
            try
            {
                while (true)
                {
                    string command = _reader.ReadString();
                    string[] parameters = new string[_reader.ReadInt32()];
                    for (int i = 0; i < parameters.Length; i++)
                        parameters[i] = _reader.ReadString();
                    byte[] payload = _reader.ReadBytes(_reader.ReadInt32());

                    CommandReceived?.Invoke(this, new CommandEventArgs(command, parameters, payload));
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }

            // The peer went, or the stream failed; a Dispose of this side is no loss.
            if (!_isDisposed)
                ConnectionLost?.Invoke(this, EventArgs.Empty);
        }

        public string RemoteEndpoint
        {
            get { return _remoteEndpoint; }
        }
    }
}
