using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    /// <summary>
    /// <para>Request class for printing a delivery note.</para>
    /// </summary>
    [DataContract]
    public class PrintDeliveryNoteRequest : WCFTGenericPrintRequest
    {}
}
