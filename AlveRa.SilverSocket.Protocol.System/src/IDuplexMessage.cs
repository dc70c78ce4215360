namespace AlveRa.SilverSocket.Protocol.System
{
    /// <summary>
    /// Base interface for all duplex messages
    /// </summary>
    public interface IDuplexMessage
    {
    }
}
