// Stand-in for the BrainTechLLC MiniLZO library, which no package registry serves here.
// It keeps the two members that DefaultMessageCompressor calls and compresses with Deflate, not LZO.
using System.IO;
using System.IO.Compression;

namespace BrainTechLLC
{
    public static class MiniLZO
    {
        public static byte[] Compress(byte[] data)
        {
            using (var output = new MemoryStream())
            {
                using (var deflate = new DeflateStream(output, CompressionLevel.Optimal))
                {
                    deflate.Write(data, 0, data.Length);
                }
                return output.ToArray();
            }
        }

        public static byte[] Decompress(byte[] data)
        {
            using (var input = new DeflateStream(new MemoryStream(data), CompressionMode.Decompress))
            using (var output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
