/*
 * Contract for a service that starts and stops, pushes an IDuplexCbMessage to one session or to
 * all, raises MessageReceived, and can replace its known message types; it also exposes an
 * accept-clients flag and a client version string.
 */
using System;
using System.Collections.Generic;
using AlveRa.SilverSocket.Protocol.System;

namespace AlveRa.SilverSocket.Shared
{
    public interface IProtocolService
    {
        bool AcceptsClients { get; set; }
        string ClientVersion { get; set; }
       void Start();
       void Stop();
       void PushMessageToClient(string sessionId, IDuplexCbMessage message);
       void PushMessageToAllClients(IDuplexCbMessage message);
       
       event EventHandler<MessageReceivedEventArgs> MessageReceived;
       void UpdateKnownMessages(List<Type> knownTypes);
    }

    
}
