/*
 * Implements IMessageCompressor with MiniLZO, in both directions, converting between the byte list
 * the interface uses and the array MiniLZO takes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using BrainTechLLC;
using AlveRa.SilverSocket.Protocol.System;

namespace AlveRa.SilverSocket.Shared
{
    /// <summary>
    /// http://www.minilzo.com/silverlight.html
    /// </summary>
    public class DefaultMessageCompressor : IMessageCompressor
    {
       
        #region Implementation of IMessageCompressor

        public List<byte> Compress(List<byte> stream)
        {
            // MiniLZO is handed an array copy of the list, and its output is copied into a fresh
            // list for the caller.
            return MiniLZO.Compress(stream.ToArray()).ToList();
        }

        public List<byte> Decompress(List<byte> stream)
        {
            return MiniLZO.Decompress(stream.ToArray()).ToList();
        }

        #endregion
    }
}
