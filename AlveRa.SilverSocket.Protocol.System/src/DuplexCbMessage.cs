/*
 * Abstract data-contract base that adds an error id, error message and result status to duplex
 * messages, each kept in a plain backing field and serialized as a data member.
 */
using System.Runtime.Serialization;

namespace AlveRa.SilverSocket.Protocol.System
{
    [DataContract(Namespace = "http://alvera.com/silversocket")]
    public abstract class DuplexCbMessage : DuplexMessage, IDuplexCbMessage
    {
        int _ErrorId;
        string _ErrorMessage;
        Results _Result;

        [DataMember]
        public int ErrorId
        {
            get { return _ErrorId; }
            set { _ErrorId = value; }
        }

        [DataMember]
        public string ErrorMessage
        {
            get { return _ErrorMessage; }
            set { _ErrorMessage = value; }
        }

        [DataMember]
        public Results Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// Protected, so only derived message types are built; Result starts as Ok and ErrorId as
        /// zero until set.
        /// </summary>
        protected DuplexCbMessage()
        {
        }
    }
}
