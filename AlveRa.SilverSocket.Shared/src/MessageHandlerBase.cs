/*
 * Base for message handlers that record, in a HandledMessageDictionary passed in at construction,
 * which message types they handle, mapping each type to the concrete handler's runtime type.
 * Subclasses implement RegisterHandledMessages by passing their types to the protected overload,
 * and ProcessMessage to act on a session's message.
 */
using System;
using AlveRa.SilverSocket.Protocol.System;
using SilverSocket.Shared;

namespace AlveRa.SilverSocket.Shared
{
    public abstract class MessageHandlerBase
    {
        private HandledMessageDictionary _handledMessageDictionary;

        public MessageHandlerBase(HandledMessageDictionary handledMessageDictionary)
        {
            _handledMessageDictionary = handledMessageDictionary;
        }

        public abstract void ProcessMessage(string sessionId, IDuplexCbMessage message);

        /// <summary>
        /// Call RegisterHandledMessages(Type[] handledTypes) inside (passing in types for the type parameters)
        /// </summary>
        public abstract void RegisterHandledMessages();


        protected void RegisterHandledMessages(Type[] handledTypes)
        {
            // A null array registers nothing.
            if (handledTypes == null) return;

            foreach (var type in handledTypes)
            {
                // The first handler to register a type keeps it; a later duplicate is skipped
                // rather than letting Add throw.
                if (_handledMessageDictionary.ContainsKey(type)) continue;
                _handledMessageDictionary.Add(type, GetType());
            }
        }
    }
}
