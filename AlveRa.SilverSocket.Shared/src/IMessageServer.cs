/*
 * Contract for a server that is started and stopped, raises events for client connects,
 * disconnects and received messages, and sends a DuplexCbMessage to one client by Guid.
 */
using System;
using AlveRa.SilverSocket.Protocol.System;

namespace AlveRa.SilverSocket.Shared
{
    public interface IMessageServer
    {
        void Start();
        void Stop();

        event EventHandler<MessageReceivedEventArgs> MessageReceived;
        event EventHandler<ClientStatusChangedEventArgs> ClientConnected;
        event EventHandler<ClientStatusChangedEventArgs> ClientDisconnected;
        void SendMessageToClient(Guid clientId, DuplexCbMessage message);
    }
}
