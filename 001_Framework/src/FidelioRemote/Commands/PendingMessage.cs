using System;
using System.Collections.Generic;

namespace FidelioRemote.Commands
{
    /// <summary>
    /// A command with its text parameters, waiting to be sent.
    /// </summary>
    public class PendingMessage
    {
        private readonly List<string> _parameters = new List<string>();

        public PendingMessage()
        {
            Command = String.Empty;
        }

        public string Command { get; set; }

        public List<string> Parameters
        {
            get { return _parameters; }
        }
    }
}
