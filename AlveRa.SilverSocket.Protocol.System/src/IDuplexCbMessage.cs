using System.Runtime.Serialization;

namespace AlveRa.SilverSocket.Protocol.System
{
    /// <summary>
    /// Base interface for all callback based duplex messages
    /// </summary>
    public interface IDuplexCbMessage
    {
        /// <summary>
        /// Gets or sets error id.
        /// </summary>
        [DataMember]
        int ErrorId { get; set; }

        /// <summary>
        /// Gets or sets error code message.
        /// </summary>
        [DataMember]
        string ErrorMessage { get; set; }

        /// <summary>
        /// Gets or sets result.
        /// </summary>
        [DataMember]
        Results Result { get; set; }
    }
}
