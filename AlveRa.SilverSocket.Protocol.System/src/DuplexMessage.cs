/*
 * Concrete data-contract root for duplex messages, with no members and the same namespace as
 * callback messages.
 */
using System.Runtime.Serialization;

namespace AlveRa.SilverSocket.Protocol.System
{
    [DataContract(Namespace = "http://alvera.com/silversocket")]
    public class DuplexMessage : IDuplexMessage
    {
        public DuplexMessage()
        {
        }
    }
}
