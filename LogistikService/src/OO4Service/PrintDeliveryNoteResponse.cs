using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    /// <summary>
    /// <para>Response class for <see cref="PrintDeliveryNoteRequest"/></para>
    /// </summary>
    [DataContract]
    public class PrintDeliveryNoteResponse : WCFTGenericPrintResponse
    {}
}
