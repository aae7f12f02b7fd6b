using System;

namespace FidelioRemote
{
    /// <summary>
    /// Names the remote endpoint ("address:port") of a connect, disconnect or failed connect, and
    /// the error of a failed one.
    /// </summary>
    public class EndpointEventArgs : EventArgs
    {
        private readonly string _endpoint;
        private readonly string _error;

        public EndpointEventArgs(string endpoint)
            : this(endpoint, null)
        {
        }

        public EndpointEventArgs(string endpoint, string error)
        {
            _endpoint = endpoint;
            _error = error;
        }

        public string Endpoint
        {
            get { return _endpoint; }
        }

        public string Error
        {
            get { return _error; }
        }
    }
}
