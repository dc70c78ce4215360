/*
 * Covers two parts of message handling. The first is how registrations go into a
 * HandledMessageDictionary. The second is the full path a message takes from serializer to
 * handler. The path test repeats the example program's sequence: it serializes, compresses and
 * encrypts a message, reverses those steps, looks up the handler type for the message's runtime
 * type, and creates that handler by reflection. It then checks, through a static field and the
 * message itself, that the handler ran.
 */
using System;
using System.Collections.Generic;
using AlveRa.SilverSocket.Protocol.System;
using AlveRa.SilverSocket.Shared;
using SilverSocket.Shared;
using Xunit;

namespace AlveRa.SilverSocket.Tests
{
    public class HandlerTests
    {
        [Fact]
        public void EachTypeKeepsItsFirstHandlerAndNullMapsNothing()
        {
            var handledMessages = new HandledMessageDictionary();
            new ReplyHandler(handledMessages).RegisterHandledMessages();
            // ListHandler lists Reply again after ReplyHandler has claimed it. The assertions
            // expect Reply to stay with ReplyHandler and only Request to go to ListHandler, with
            // no exception.
            new ListHandler(handledMessages, new[] { typeof(Reply), typeof(Request) }).RegisterHandledMessages();
            Assert.Equal(typeof(ReplyHandler), handledMessages[typeof(Reply)]);
            Assert.Equal(typeof(ListHandler), handledMessages[typeof(Request)]);

            var empty = new HandledMessageDictionary();
            // A null type list must register nothing and must not throw.
            new ListHandler(empty, null).RegisterHandledMessages();
            Assert.Empty(empty);
        }

        [Fact]
        public void MessageTravelsTheWholePathToItsHandler()
        {
            var serializer = new DefaultMessageSerializer(new List<Type> { typeof(Reply) });
            var compressor = new DefaultMessageCompressor();
            var encryptor = new DefaultMessageEncryptor("path-salt-value", "path-hash-key-value");
            var handledMessages = new HandledMessageDictionary();
            new ReplyHandler(handledMessages).RegisterHandledMessages();

            var wire = encryptor.Encrypt(compressor.Compress(serializer.Serialize(new Reply { Answer = "42" })));
            var received = serializer.Deserialize(compressor.Decompress(encryptor.Decrypt(wire)));
            var e = new MessageReceivedEventArgs("session-7", received);
            var handler = (MessageHandlerBase)Activator.CreateInstance(handledMessages[e.Message.GetType()], handledMessages);
            handler.ProcessMessage(e.SessionId, (IDuplexCbMessage)e.Message);

            // The handler object is created by reflection and is not kept, so its static field is
            // the only way to see which session it was called with.
            Assert.Equal("session-7", ReplyHandler.LastSessionId);
            Assert.Equal("42", ((Reply)e.Message).Answer);
            Assert.Equal(Results.True, ((Reply)e.Message).Result);
        }
    }
}
