/*
 * Result statuses for callback messages; Ok, the first member, is the zero default.
 */
using System.Runtime.Serialization;

namespace AlveRa.SilverSocket.Protocol.System
{
    public enum Results
    {
        [EnumMember]
        Ok,
        [EnumMember]
        True,
        [EnumMember]
        False,
        [EnumMember]
        Error
    }
}
