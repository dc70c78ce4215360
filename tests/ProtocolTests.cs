/*
 * Round-trips Reply messages through DefaultMessageSerializer. One message has nothing set, to
 * check the default Result. The other has every member set, to check that each one survives
 * serialization.
 */
using System;
using System.Collections.Generic;
using AlveRa.SilverSocket.Protocol.System;
using AlveRa.SilverSocket.Shared;
using Xunit;

namespace AlveRa.SilverSocket.Tests
{
    public class ProtocolTests
    {
        [Fact]
        public void ReplyCarriesItsMembersAndResultReadsOkUntilSet()
        {
            var serializer = new DefaultMessageSerializer(new List<Type> { typeof(Request), typeof(Reply) });
            var unset = (Reply)serializer.Deserialize(serializer.Serialize(new Reply()));
            // Result reads Ok both on a fresh Reply and after an unset one has been serialized and
            // read back.
            Assert.Equal(Results.Ok, new Reply().Result);
            Assert.Equal(Results.Ok, unset.Result);

            // Every member gets a value other than its default, so a member dropped during
            // serialization would fail its assertion.
            var reply = new Reply { Answer = "no", ErrorId = 7, ErrorMessage = "refused", Result = Results.Error };
            var copy = (Reply)serializer.Deserialize(serializer.Serialize(reply));
            Assert.Equal("no", copy.Answer);
            Assert.Equal(7, copy.ErrorId);
            Assert.Equal("refused", copy.ErrorMessage);
            Assert.Equal(Results.Error, copy.Result);
        }
    }
}
