/*
 * Abstract handler whose overrides are empty: it registers no message types and does nothing with
 * any message it receives. As a result, it adds no dictionary entries unless a subclass overrides
 * RegisterHandledMessages.
 */
using AlveRa.SilverSocket.Protocol.System;
using AlveRa.SilverSocket.Shared;
using SilverSocket.Shared;

namespace AlveRa.SilverSocket.Shared
{
    public abstract class SystemMessageHandler : MessageHandlerBase
    {
        public SystemMessageHandler(HandledMessageDictionary handledMessageDictionary)
            : base(handledMessageDictionary)
        {
        }

        #region Overrides of MessageHandlerBase

        public override void ProcessMessage(string sessionId, IDuplexCbMessage message)
        {
        }

        public override void RegisterHandledMessages()
        {
        }

        #endregion
    }
}
