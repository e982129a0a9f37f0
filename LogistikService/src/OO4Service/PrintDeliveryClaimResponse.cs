/*
 * Adds nothing to WCFTGenericPrintResponse; it gives delivery-claim printing its own response
 * type.
 */
using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class PrintDeliveryClaimResponse : WCFTGenericPrintResponse
    {}
}
