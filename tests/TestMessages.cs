/*
 * Message and handler types used only by the tests. Request derives from DuplexMessage and carries
 * a name and a count. Reply derives from DuplexCbMessage, which adds the Result, ErrorId and
 * ErrorMessage members that the tests read. ReplyHandler claims Reply and records the session it
 * was called with. ListHandler registers whatever array it was given, null included, so the tests
 * can control overlapping and empty registrations.
 */
using System;
using System.Runtime.Serialization;
using AlveRa.SilverSocket.Protocol.System;
using AlveRa.SilverSocket.Shared;
using SilverSocket.Shared;

namespace AlveRa.SilverSocket.Tests
{
    [DataContract(Namespace = "http://alvera.com/silversocket")]
    public class Request : DuplexMessage
    {
        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Count { get; set; }
    }

    [DataContract(Namespace = "http://alvera.com/silversocket")]
    public class Reply : DuplexCbMessage
    {
        [DataMember]
        public string Answer { get; set; }
    }

    public class ReplyHandler : SystemMessageHandler
    {
        /// <summary>
        /// Static and shared by every ReplyHandler in the test run, because the handler instance is
        /// created by reflection.
        /// </summary>
        public static string LastSessionId;

        public ReplyHandler(HandledMessageDictionary handledMessageDictionary)
            : base(handledMessageDictionary)
        {
        }

        public override void ProcessMessage(string sessionId, IDuplexCbMessage message)
        {
            LastSessionId = sessionId;
            message.Result = Results.True;
        }

        public override void RegisterHandledMessages()
        {
            RegisterHandledMessages(new[] { typeof(Reply) });
        }
    }

    public class ListHandler : SystemMessageHandler
    {
        /// <summary>
        /// May be null; the registration test passes null on purpose.
        /// </summary>
        private readonly Type[] _handledTypes;

        public ListHandler(HandledMessageDictionary handledMessageDictionary, Type[] handledTypes)
            : base(handledMessageDictionary)
        {
            _handledTypes = handledTypes;
        }

        public override void RegisterHandledMessages()
        {
            RegisterHandledMessages(_handledTypes);
        }
    }
}
