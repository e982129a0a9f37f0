using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    /// <summary>
    /// <para>See <see cref="PrintDeliveryNoteRequest"/> if you want to print a document with regards to deliveryin.</para>
    /// </summary>
    [DataContract]
    public class PrintDeliveryClaimRequest : WCFTGenericPrintRequest
    {}
}
