using System;
using System.Collections.Generic;
using AlveRa.SilverSocket.Shared;

namespace SilverSocket.Shared
{
    /// <summary>
    /// Maps MessageType => MessageHandlerType, this will only work with one message handler per MessageType
    /// </summary>
    public class HandledMessageDictionary : Dictionary<Type, Type>
    {
    }
}
