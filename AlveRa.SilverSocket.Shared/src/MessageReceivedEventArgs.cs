/*
 * Event data that pairs a received IDuplexMessage with a session id; both properties can be
 * reassigned after construction.
 */
using System;
using AlveRa.SilverSocket.Protocol.System;

namespace AlveRa.SilverSocket.Shared
{
    public class MessageReceivedEventArgs: EventArgs
    {
        public MessageReceivedEventArgs(string sessionId, IDuplexMessage message)
        {
            SessionId = sessionId;
            Message = message;
        }

        public string SessionId { get; set; }
        public IDuplexMessage Message { get; set; }
    }
}
