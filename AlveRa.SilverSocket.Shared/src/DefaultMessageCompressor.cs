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

        public System.Collections.Generic.List<byte> Compress(System.Collections.Generic.List<byte> stream)
        {
            return MiniLZO.Compress(stream.ToArray()).ToList();
        }

        public System.Collections.Generic.List<byte> Decompress(System.Collections.Generic.List<byte> stream)
        {
            return MiniLZO.Decompress(stream.ToArray()).ToList(); ;
        }

        #endregion
    }
}
