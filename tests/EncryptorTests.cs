/*
 * Tests DefaultMessageEncryptor against three expectations. A salt and key pair must read back
 * what it encrypted. Any other salt or key must fail to recover the plaintext. Salts and keys
 * shorter than ten characters must be rejected when the encryptor is constructed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using AlveRa.SilverSocket.Shared;
using Xunit;

namespace AlveRa.SilverSocket.Tests
{
    public class EncryptorTests
    {
        private const string Salt = "test-salt-value";
        private const string HashKey = "test-hash-key-value";
        private readonly List<byte> _data = Encoding.UTF8.GetBytes("a message for one reader").ToList();

        [Fact]
        public void EncryptsAndDecryptsBack()
        {
            var cipher = new DefaultMessageEncryptor(Salt, HashKey).Encrypt(_data);
            Assert.NotEqual(_data, cipher);
            // A separate instance built from the same two strings decrypts the data, so the
            // strings alone are enough to read it back.
            Assert.Equal(_data, new DefaultMessageEncryptor(Salt, HashKey).Decrypt(cipher));
        }

        [Fact]
        public void AnotherSaltOrKeyCannotReadIt()
        {
            var cipher = new DefaultMessageEncryptor(Salt, HashKey).Encrypt(_data);
            foreach (var other in new[] { new DefaultMessageEncryptor("other-salt-value", HashKey), new DefaultMessageEncryptor(Salt, "other-hash-key-value") })
            {
                List<byte> read = null;
                var error = Record.Exception(() => read = other.Decrypt(cipher));
                // Either outcome counts as unreadable: decryption throws CryptographicException,
                // or it returns bytes that differ from the original.
                Assert.True(error is CryptographicException || (error == null && !_data.SequenceEqual(read)));
            }
        }

        [Fact]
        public void SaltOrKeyShorterThanTenCharactersIsRefused()
        {
            // The nine-character values are refused and the ten-character ones pass, which puts
            // the minimum length for both the salt and the key at ten.
            Assert.Throws<InvalidOperationException>(() => new DefaultMessageEncryptor("123456789", HashKey));
            Assert.Throws<InvalidOperationException>(() => new DefaultMessageEncryptor(Salt, "123456789"));
            new DefaultMessageEncryptor("1234567890", "1234567890");
        }
    }
}
