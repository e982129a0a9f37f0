using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    /// <summary>
    /// <para>Response class for print OrderAck (confirmation)</para>
    /// </summary>
    [DataContract]
    public class PrintOrderAckResponse : WCFTGenericPrintResponse
    {}
}
