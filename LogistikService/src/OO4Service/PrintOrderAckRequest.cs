using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    /// <summary>
    /// <para>Print request class for OrderAck (confirmation)</para>
    /// </summary>
    [DataContract]
    public class PrintOrderAckRequest : WCFTGenericPrintRequest
    {}
}
