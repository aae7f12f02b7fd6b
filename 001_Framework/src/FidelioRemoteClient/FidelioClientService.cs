/*
 * Provides a single, lazily created remote-logging client that connects to a fixed server port and
 * sends Error, Warning and Echo text commands. It forwards the inner Client's connect, disconnect
 * and connect-failed events to its own subscribers. While connected, a timer sends KeepAlive every
 * ten seconds; the timer is stopped on disconnect. Text sent while disconnected is queued, up to a
 * set limit, and flushed in order on reconnect. Message objects are reused from a pool, and both
 * the pool and the queue are guarded by the queue's lock.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;

using UnityEngine;
using FidelioRemote;
using FidelioRemote.Commands;
using FidelioRemote.Services;

namespace FidelioRemoteClient
{
    public sealed class FidelioClientService : FidelioService
    {
        /// <summary>
        /// Every Connect targets this port; only the host varies.
        /// </summary>
        private const int ServerPort = 45489;
        /// <summary>
        /// Milliseconds, used as both the first delay and the period of the keep-alive timer.
        /// </summary>
        private const int KeepAliveTick = 10000;

        /// <summary>
        /// With 50 queued, enqueuing a 51st drops the oldest, so only the most recent 50 survive a
        /// long disconnect.
        /// </summary>
        private const int MaxHistory = 50;

        private static object _locker = new object();
        private static FidelioClientService _instance;

        private bool _isDisposed;

        private Client _client;

        private Timer _keepAliveTimer;

        /// <summary>
        /// Released messages go back here for reuse; it is only touched under the _pendingMessages
        /// lock.
        /// </summary>
        private readonly List<PendingMessage> _messagesPool = new List<PendingMessage>();
        private readonly Queue<PendingMessage> _pendingMessages = new Queue<PendingMessage>();
        private static readonly byte[] ZeroBytes = new byte[0];

        private EndpointEventHandler _connectFailed;
        public event EndpointEventHandler ConnectFailed
        {
            add { _connectFailed += value; }
            remove { _connectFailed -= value; }
        }

        public static FidelioClientService Instance
        {
            get
            {
                if (_instance != null)
                    return _instance;

                // The second null check inside the lock stops two threads that both saw null from
                // building two instances.
                lock (_locker)
                {
                    // double check to avoid contention
                    if (_instance != null)
                        return _instance;

                    _instance = new FidelioClientService();
                }
                return _instance;
            }
        }

        private FidelioClientService()
        {
            // create keep alive timer
            _keepAliveTimer = new Timer(KeepAliveCallback);

            // create client
            IPAddress localAddress = IPAddress.Parse(Network.player.ipAddress);
            // The client binds to the device's reported IP with port 0, so the operating system
            // chooses the local port.
            if (localAddress == null)
                throw new Exception("Failed to find valid IP address");

            _client = new Client(localAddress, 0);
            _client.Connected += OnClientConnected;
            _client.Disconnected += OnClientDisconnected;
            _client.ConnectFailed += OnClientConnectFailed;
            Endpoint = _client;

            // listen for invalid commands
            Commands.InvalidCommandReceived += OnInvalidCommandReceived;
        }

        public void Connect(string host)
        {
            IPAddress remoteAddress;
            if (!IPAddress.TryParse(host, out remoteAddress))
            {
                // A host that is not a literal IP address is handed to NetworkHelper.FindLocalIP
                // for resolution.
                remoteAddress = NetworkHelper.FindLocalIP(host);
            }

            _client.Connect(remoteAddress, ServerPort);
        }

        public void Close()
        {
            _client.Close();
        }

        public void Error(string message)
        {
            // All three public senders queue while disconnected, so early log lines are delivered
            // once a connection exists.
            Send("Error", message, true);
        }

        public void Warning(string message)
        {
            Send("Warning", message, true);
        }

        public void Echo(string message)
        {
            Send("Echo", message, true);
        }

        public bool TryConnect
        {
            get { return _client.TryConnect; }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // The base class is disposed on every call, but the timer and client are released only
            // once.
            if (_isDisposed)
                return;

            try
            {
                // release the timer
                _keepAliveTimer.Dispose();

                // unregister client events
                _client.Connected -= OnClientConnected;
                _client.Disconnected -= OnClientDisconnected;
                _client.ConnectFailed -= OnClientConnectFailed;

                // dispose the client
                _client.Dispose();
            }
            finally
            {
                // release the client
                _client = null;

                // mark service as disposed
                _isDisposed = true;
            }
        }

        /// <summary>
        /// This runs on a timer thread, independent of the lock used for queued messages.
        /// </summary>
        private void KeepAliveCallback(object obj)
        {
            // send keep alive message
            _client.Send("KeepAlive", ZeroBytes);
        }

        /// <summary>
        /// The timer starts before subscribers are notified, and the queue is flushed last, after
        /// OnConnect.
        /// </summary>
        private void OnClientConnected(object sender, EndpointEventArgs e)
        {
            // start the keep alive timer
            _keepAliveTimer.Change(KeepAliveTick, KeepAliveTick);

            // invoke connect callbacks
            OnConnect(e);

            ProcessPendingMessage();
        }

        private void OnClientConnectFailed(object sender, EndpointEventArgs e)
        {
            EndpointEventHandler eventHandler = _connectFailed;
            if (eventHandler != null)
                eventHandler(this, e);
        }

        /// <summary>
        /// Passing -1 for both due time and period disables the timer until the next connect.
        /// </summary>
        private void OnClientDisconnected(object sender, EndpointEventArgs e)
        {
            // stop the keep alive timer
            _keepAliveTimer.Change(-1, -1);

            // invoke disconnect callbacks
            OnDisconnect(e);
        }

        private void OnInvalidCommandReceived(object sender, CommandEventArgs e)
        {
            // Invalid incoming commands are reported back to the server as an Error line.
            Error(String.Format("{0} is not a valid command", e.Command));
        }

        private void ProcessPendingMessage()
        {
            lock (_pendingMessages)
            {
                // The count is taken up front and Peek is used, so a failed send stops the flush
                // with that message still first and order intact.
                int count = _pendingMessages.Count;
                for (int i = 0; i < count; i++)
                {
                    PendingMessage message = _pendingMessages.Peek();
                    if (_client.Send(message.Command, message.Parameters))
                    {
                        _pendingMessages.Dequeue();
                        ReleaseMessage(message);
                    }
                    else break;
                }
            }
        }

        private void Send(string command, string text, bool queueIfDisconnected)
        {
            lock (_pendingMessages)
            {
                // create and prepare message
                PendingMessage message = GetAvailableMessage();
                message.Command = command;
                message.Parameters.Add(text);

                // if connected, send message
                if (_client.IsConnected)
                {
                    // send command to server
                    if (_client.Send(message.Command, message.Parameters))
                        ReleaseMessage(message);
                }
                // else if queue if disconnected, prepare for when client is connected
                else if (queueIfDisconnected)
                {
                    _pendingMessages.Enqueue(message);
                    // The queue grows by one and then, if it is over the limit, the oldest entry
                    // is dequeued and returned to the pool.
                    if (_pendingMessages.Count > MaxHistory)
                        ReleaseMessage(_pendingMessages.Dequeue());
                }
            }
        }

        private PendingMessage GetAvailableMessage()
        {
            // The pool grows only when it is empty, and the last element is taken, so recently
            // released objects are reused first.
            if (_messagesPool.Count == 0)
                _messagesPool.Add(new PendingMessage());

            PendingMessage message = _messagesPool[_messagesPool.Count - 1];
            _messagesPool.RemoveAt(_messagesPool.Count - 1);

            return message;
        }

        private void ReleaseMessage(PendingMessage message)
        {
            // Command and parameters are cleared so a reused message never carries old text.
            message.Command = String.Empty;
            message.Parameters.Clear();
            _messagesPool.Add(message);
        }
    }
}
