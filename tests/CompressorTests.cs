/*
 * Checks that DefaultMessageCompressor shrinks repetitive input and that decompressing returns the
 * same bytes. The input is the 14-character phrase repeated 50 times, giving 700 UTF-8 bytes.
 */
using System.Linq;
using System.Text;
using AlveRa.SilverSocket.Shared;
using Xunit;

namespace AlveRa.SilverSocket.Tests
{
    public class CompressorTests
    {
        [Fact]
        public void RepeatedDataShrinksAndComesBack()
        {
            var data = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("silver socket ", 50))).ToList();
            var compressor = new DefaultMessageCompressor();
            var packed = compressor.Compress(data);
            Assert.True(packed.Count < data.Count);
            Assert.Equal(data, compressor.Decompress(packed));
        }
    }
}
