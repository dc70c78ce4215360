/*
 * Runs one greeting through the whole send and receive path inside a single process. The
 * command-line arguments, joined by spaces, become a GreetingMessage, which is serialized,
 * compressed and encrypted, then decrypted, decompressed and deserialized again. GreetingHandler's
 * registration fills the handled-message dictionary, mapping the message type to the handler type.
 * Main looks up the received object's runtime type in that dictionary, creates the handler by
 * reflection and hands it the message. The handler writes its verdict into the message, and Main
 * prints it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using AlveRa.SilverSocket.Protocol.System;
using AlveRa.SilverSocket.Shared;
using SilverSocket.Shared;

namespace Example
{
    [DataContract(Namespace = "http://alvera.com/silversocket")]
    public class GreetingMessage : DuplexCbMessage
    {
        [DataMember]
        public string Text { get; set; }
    }

    public class GreetingHandler : SystemMessageHandler
    {
        public GreetingHandler(HandledMessageDictionary handledMessageDictionary)
            : base(handledMessageDictionary)
        {
        }

        #region Overrides of SystemMessageHandler

        public override void ProcessMessage(string sessionId, IDuplexCbMessage message)
        {
            var greeting = (GreetingMessage)message;
            Console.WriteLine("Session {0} says: {1}", sessionId, greeting.Text);
            // Running with no arguments gives an empty Text, so the error branch sets ErrorId 1.
            if (string.IsNullOrEmpty(greeting.Text))
            {
                message.Result = Results.Error;
                message.ErrorId = 1;
                message.ErrorMessage = "The greeting is empty.";
            }
            else
            {
                message.Result = Results.True;
            }
        }

        public override void RegisterHandledMessages()
        {
            RegisterHandledMessages(new[] { typeof(GreetingMessage) });
        }

        #endregion
    }

    public static class Program
    {
        public static void Main(string[] args)
        {
            // GreetingMessage has to be in this list: the serializer tests show that types missing
            // from it are refused.
            var serializer = new DefaultMessageSerializer(new List<Type> { typeof(GreetingMessage) });
            var compressor = new DefaultMessageCompressor();
            var encryptor = new DefaultMessageEncryptor("example-salt", "example-hash-key");
            var handledMessages = new HandledMessageDictionary();
            new GreetingHandler(handledMessages).RegisterHandledMessages();

            var sent = new GreetingMessage { Text = string.Join(" ", args) };
            var wire = encryptor.Encrypt(compressor.Compress(serializer.Serialize(sent)));
            // The three steps undo the sending steps in exactly the reverse order, so the bytes
            // each step gets back are the ones its partner produced.
            var received = serializer.Deserialize(compressor.Decompress(encryptor.Decrypt(wire)));
            var e = new MessageReceivedEventArgs("session-1", received);

            var handlerType = handledMessages[e.Message.GetType()];
            // The dictionary is passed as the constructor argument, so each registered handler
            // type needs a constructor that takes a HandledMessageDictionary.
            var handler = (MessageHandlerBase)Activator.CreateInstance(handlerType, handledMessages);
            var message = (IDuplexCbMessage)e.Message;
            handler.ProcessMessage(e.SessionId, message);

            Console.WriteLine("Result: {0}, ErrorId: {1}, ErrorMessage: {2}", message.Result, message.ErrorId, message.ErrorMessage);
        }
    }
}
