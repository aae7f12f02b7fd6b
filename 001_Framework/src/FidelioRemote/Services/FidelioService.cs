using System;

using FidelioRemote.Commands;

namespace FidelioRemote.Services
{
    /// <summary>
    /// A service that talks through an endpoint: it raises Connected and Disconnected and hands
    /// the commands the endpoint receives to its Commands.
    /// </summary>
    public abstract class FidelioService : IDisposable
    {
        private readonly CommandDispatcher _commands = new CommandDispatcher();
        private LocalEndpoint _endpoint;

        public event EndpointEventHandler Connected;
        public event EndpointEventHandler Disconnected;

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
            // stop listening to the endpoint's commands
            Endpoint = null;
        }

        protected void OnConnect(EndpointEventArgs e)
        {
            Connected?.Invoke(this, e);
        }

        protected void OnDisconnect(EndpointEventArgs e)
        {
            Disconnected?.Invoke(this, e);
        }

        public LocalEndpoint Endpoint
        {
            get { return _endpoint; }
            protected set
            {
                if (_endpoint != null)
                    _endpoint.CommandReceived -= _commands.Dispatch;

                _endpoint = value;

                if (_endpoint != null)
                    _endpoint.CommandReceived += _commands.Dispatch;
            }
        }

        public CommandDispatcher Commands
        {
            get { return _commands; }
        }
    }
}
