/*
 * Contract for converting DuplexMessage objects to byte lists and back, given a settable list of
 * message types.
 */
using System;
using System.Collections.Generic;
using AlveRa.SilverSocket.Protocol.System;

namespace AlveRa.SilverSocket.Shared
{
    public interface IMessageSerializer
    {
        List<Type> KnownMessages { get; set; }
        List<byte> Serialize(DuplexMessage message);
        DuplexMessage Deserialize(List<byte> serializedMessage);
    }
}
