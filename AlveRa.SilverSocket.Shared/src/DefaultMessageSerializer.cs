/*
 * Turns DuplexMessage objects into byte lists and back with one DataContractSerializer, which is
 * rebuilt each time the known-type list is set. The constructor goes through the KnownMessages
 * setter, so the serializer field exists before Serialize or Deserialize uses it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using AlveRa.SilverSocket.Protocol.System;

namespace AlveRa.SilverSocket.Shared
{
    public class DefaultMessageSerializer: IMessageSerializer
    {

        #region Fields

        private DataContractSerializer _serializer;
        private List<Type> _knownMessages;

        #endregion

        #region Constructors

        public DefaultMessageSerializer(List<Type> knownTypes)
        {
            KnownMessages = knownTypes;
        }

        #endregion

        #region Implementation of IMessageSerializer

        public List<Type> KnownMessages
        {
            get { return _knownMessages; }
            set
            {
                // The first entry becomes the root type and the whole list the known types; an
                // empty or null list throws here before _knownMessages is replaced.
                _serializer = new DataContractSerializer(value[0], value.ToArray());
                _knownMessages = value;
            }
        }

        public List<byte> Serialize(DuplexMessage message)
        {
            var stream = new MemoryStream();
            _serializer.WriteObject(stream, message);
            return stream.ToArray().ToList();
        }

        public DuplexMessage Deserialize(List<byte> serializedMessage)
        {
            var stream = new MemoryStream();
            stream.Write(serializedMessage.ToArray(), 0, serializedMessage.Count);
            // Rewinding is required, or ReadObject would start reading at the end of the bytes
            // just written.
            stream.Position = 0;
            var deserializedMessage = _serializer.ReadObject(stream);

            // Throws InvalidCastException if the root object read is not a DuplexMessage.
            return (DuplexMessage)deserializedMessage;
        }
        #endregion
    }
}
