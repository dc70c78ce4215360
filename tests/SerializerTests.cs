/*
 * Checks that DefaultMessageSerializer round-trips only the types in its known-message list.
 * Serializing any other type throws SerializationException. Deserializing bytes that are not a
 * serialized message also throws SerializationException. Assigning KnownMessages after
 * construction changes which types the serializer accepts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using AlveRa.SilverSocket.Shared;
using Xunit;

namespace AlveRa.SilverSocket.Tests
{
    public class SerializerTests
    {
        [Fact]
        public void RoundTripsKnownTypesAndRefusesOthers()
        {
            var serializer = new DefaultMessageSerializer(new List<Type> { typeof(Request) });
            var copy = (Request)serializer.Deserialize(serializer.Serialize(new Request { Name = "ping", Count = 3 }));
            Assert.Equal("ping", copy.Name);
            Assert.Equal(3, copy.Count);

            Assert.Throws<SerializationException>(() => serializer.Serialize(new Reply()));
            // Arbitrary text bytes must throw rather than come back as null.
            Assert.Throws<SerializationException>(() => serializer.Deserialize(Encoding.UTF8.GetBytes("no message").ToList()));
        }

        [Fact]
        public void SettingKnownMessagesChangesWhichTypesItSerializes()
        {
            var serializer = new DefaultMessageSerializer(new List<Type> { typeof(Request) });
            Assert.Throws<SerializationException>(() => serializer.Serialize(new Reply()));

            // The new list takes effect on the next Serialize call; the serializer does not need
            // to be rebuilt.
            serializer.KnownMessages = new List<Type> { typeof(Request), typeof(Reply) };
            var copy = (Reply)serializer.Deserialize(serializer.Serialize(new Reply { Answer = "yes" }));
            Assert.Equal("yes", copy.Answer);
        }
    }
}
