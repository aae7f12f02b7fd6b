using System;

namespace FidelioRemote.Commands
{
    /// <summary>
    /// A command received from the remote end: its name, its parameters and its payload.
    /// </summary>
    public class CommandEventArgs : EventArgs
    {
        private readonly string _command;
        private readonly string[] _parameters;
        private readonly byte[] _payload;

        public CommandEventArgs(string command, string[] parameters, byte[] payload)
        {
            _command = command;
            _parameters = parameters;
            _payload = payload;
        }

        public string Command
        {
            get { return _command; }
        }

        public string[] Parameters
        {
            get { return _parameters; }
        }

        public byte[] Payload
        {
            get { return _payload; }
        }
    }
}
