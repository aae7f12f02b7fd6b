/*
 * Base of the local end of a connection; subclasses supply Send and Close. Subclasses call
 * OnConnect, OnDisconnect and OnCommandReceived to raise the public events, each raised with this
 * endpoint as sender. FidelioService subscribes its CommandDispatcher to CommandReceived. Dispose
 * does nothing but call Close.
 */
using System;
using System.Collections.Generic;
using System.Net;

using FidelioRemote.Commands;

namespace FidelioRemote
{
    /// <summary>
    /// The local end of a connection: raises Connected and Disconnected, and hands on each command
    /// received from the remote end.
    /// </summary>
    public abstract class LocalEndpoint : IDisposable
    {
        private readonly IPAddress _localAddress;
        private readonly int _localPort;

        public event EndpointEventHandler Connected;
        public event EndpointEventHandler Disconnected;
        public event EventHandler<CommandEventArgs> CommandReceived;

        protected LocalEndpoint(IPAddress localAddress, int localPort)
        {
            _localAddress = localAddress;
            _localPort = localPort;
        }

        public abstract bool Send(string command, IEnumerable<string> parameters);

        public abstract bool Send(string command, byte[] payload);

        public abstract void Close();

        public void Dispose()
        {
            Close();
        }

        protected void OnConnect(EndpointEventArgs e)
        {
            Connected?.Invoke(this, e);
        }

        protected void OnDisconnect(EndpointEventArgs e)
        {
            Disconnected?.Invoke(this, e);
        }

        /// <summary>
        /// Has the EventHandler shape, so it can be subscribed to a channel's CommandReceived
        /// directly; the incoming sender is dropped and this endpoint is passed on instead.
        /// </summary>
        protected void OnCommandReceived(object sender, CommandEventArgs e)
        {
            CommandReceived?.Invoke(this, e);
        }

        public IPAddress LocalAddress
        {
            get { return _localAddress; }
        }

        public virtual int LocalPort
        {
            get { return _localPort; }
        }

        /// <summary>
        /// Only subclasses set it; OnConnect and OnDisconnect leave it unchanged.
        /// </summary>
        public bool IsConnected { get; protected set; }
    }
}
