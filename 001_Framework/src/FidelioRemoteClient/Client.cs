/*
 * Keeps one outgoing TCP connection to a remote endpoint and passes commands over it. Connect
 * opens the socket asynchronously, and ConnectCallback finishes the attempt. A successful attempt
 * wraps the socket in a CommunicationChannel, marks the endpoint connected and raises the connect
 * event; a failed one closes the socket and raises ConnectFailed with the remote address and error
 * text. A lost channel calls Close, which disposes the channel, raises the disconnect event and
 * clears all connection state, so Connect can be called again.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;

using UnityEngine;
using FidelioRemote;
using FidelioRemote.Commands;

namespace FidelioRemoteClient
{
    internal sealed class Client : LocalEndpoint
    {
        private TcpClient _client;
        private IPAddress _remoteAddress;
        private int _remotePort;

        private CommunicationChannel _channel;

        /// <summary>
        /// True from the start of Connect until the attempt ends, in either the synchronous catch
        /// or the callback's finally, so callers can tell whether an attempt is still pending.
        /// </summary>
        private bool _tryConnect;

        private EndpointEventHandler _connectFailed;
        public event EndpointEventHandler ConnectFailed
        {
            add { _connectFailed += value; }
            remove { _connectFailed -= value; }
        }

        internal Client(IPAddress localAddress, int localPort)
            : base(localAddress, localPort)
        {
        }

        public override bool Send(string command, IEnumerable<string> parameters)
        {
            // Without a channel, meaning not yet connected or already closed, nothing is sent and
            // false tells the caller to retry or queue.
            return (_channel != null) ? _channel.Send(command, parameters) : false;
        }

        public override bool Send(string command, byte[] payload)
        {
            return (_channel != null) ? _channel.Send(command, payload) : false;
        }

        internal void Connect(IPAddress remoteAddress, int remotePort)
        {
            // Set before BeginConnect so that ConnectCallback does not treat a callback that runs
            // quickly as stale.
            _tryConnect = true;

            _remoteAddress = remoteAddress;
            _remotePort = remotePort;

            // create local endpoint
            IPEndPoint localEndpoint = new IPEndPoint(LocalAddress, LocalPort);
            // When no TcpClient is held, the overridden LocalPort reads 0, so the endpoint binds
            // to the local address on any free port.
            try
            {
                // create client
                _client = new TcpClient(localEndpoint);

                // try to async connect to remote endpoint
                _client.BeginConnect(
                    _remoteAddress,
                    _remotePort,
                    ConnectCallback,
                    this);
            }
            catch (Exception ex)
            {
                // A socket that was created but never connected is closed here, so a failed
                // Connect leaves nothing open.
                if (_client != null && !IsConnected)
                    _client.Close();
                _client = null;

                _tryConnect = false;
                OnConnectFailed(ex.Message);
            }
        }

        public override void Close()
        {
            try
            {
                if (_channel != null)
                {
                    // Read before Dispose so the disconnect event can still name the peer.
                    string remoteEndpoint = _channel.RemoteEndpoint;

                    _channel.Dispose();

                    // call disconnect callbacks
                    OnDisconnect(new EndpointEventArgs(remoteEndpoint));
                }
            }
            finally
            {
                // Runs even if disposing or a disconnect handler throws, so the client always ends
                // up able to connect again.
                IsConnected = false;
                _channel = null;
                _client = null;
            }
        }

        private void ConnectCallback(IAsyncResult result)
        {
            try
            {
                // An attempt that is no longer pending is ignored, and EndConnect is not called
                // for it.
                if (!_tryConnect)
                    return;

                // try to finish async connect
                _client.EndConnect(result);

                // create connection
                CreateConnection();
            }
            catch (Exception ex)
            {
                // A failed attempt releases its socket so the next Connect starts clean.
                if (_client != null && !IsConnected)
                {
                    _client.Close();
                    _client = null;
                }

                 OnConnectFailed(ex.Message);
            }
            finally
            {
                // Cleared after success or failure, so TryConnect turns false only once the
                // outcome is known.
                _tryConnect = false;
            }
        }

        private void CreateConnection()
        {
            // create communication channel
            _channel = new CommunicationChannel(_client);
            // Handlers are attached before the channel starts, so no command or connection loss is
            // missed.
            _channel.CommandReceived += OnCommandReceived;
            _channel.ConnectionLost += OnConnectionLost;

            // start communication
            _channel.Connect();

            // mark as connected
            IsConnected = true;

            // call connected callbacks
            OnConnect(new EndpointEventArgs(_channel.RemoteEndpoint));
        }

        private void OnConnectionLost(object sender, EventArgs e)
        {
            // A dropped connection is handled like an explicit Close, which also raises the
            // disconnect event.
            Close();
        }

        private void OnConnectFailed(string error)
        {
            EndpointEventHandler eventHandler = _connectFailed;
            if (eventHandler != null)
                eventHandler(this, new EndpointEventArgs(String.Format("{0}:{1}", _remoteAddress, _remotePort), error));
        }

        public bool TryConnect
        {
            get { return _tryConnect; }
        }

        public override int LocalPort
        {
            get
            {
                // Reports 0 while no socket exists, otherwise the port the operating system
                // actually bound.
                int localPort = 0;
                if (_client != null)
                    localPort = ((IPEndPoint)_client.Client.LocalEndPoint).Port;

                return localPort;
            }
        }

        public IPAddress RemoteAddress
        {
            get { return _remoteAddress; }
        }

        public int RemotePort
        {
            get { return _remotePort; }
        }
    }
}
