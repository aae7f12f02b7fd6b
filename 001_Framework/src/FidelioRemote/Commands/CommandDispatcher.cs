using System;

namespace FidelioRemote.Commands
{
    /// <summary>
    /// Hands each command received by a service to the service's handler of it. A log service
    /// handles none of the commands of its server, so each is reported through
    /// InvalidCommandReceived.
    /// </summary>
    public sealed class CommandDispatcher
    {
        public event EventHandler<CommandEventArgs> InvalidCommandReceived;

        internal void Dispatch(object sender, CommandEventArgs e)
        {
            InvalidCommandReceived?.Invoke(sender, e);
        }
    }
}
