/*
 * Contract for compressing a message's byte list and decompressing it again.
 */
using System.Collections.Generic;
using System.Net.Sockets;

namespace AlveRa.SilverSocket.Shared
{
    public interface IMessageCompressor
    {
        List<byte> Compress(List<byte> stream);
        List<byte> Decompress(List<byte> stream);
    }
}
