/*
 * Contract for encrypting a message held as a byte list and decrypting it.
 */
using System.Collections.Generic;
using System.Security.Cryptography;

namespace AlveRa.SilverSocket.Shared
{
    public interface IMessageEncryptor
    {
        List<byte> Encrypt(List<byte> stream);
        List<byte> Decrypt(List<byte> stream);
    }

}
