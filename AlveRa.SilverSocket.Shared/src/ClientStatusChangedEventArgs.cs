/*
 * Event data that carries the Guid of a client whose connection status changed.
 */
using System;

namespace AlveRa.SilverSocket.Shared
{
    public class ClientStatusChangedEventArgs : EventArgs
    {
        public ClientStatusChangedEventArgs(Guid clientId)
        {
            ClientId = clientId;
        }

        public Guid ClientId { get; private set; }
    }
}
