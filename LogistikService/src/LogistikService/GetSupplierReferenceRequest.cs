/*
 * Request that adds one SupplierNo string, sent as supplierNo in JSON, to GenericRequest.
 */
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetSupplierReferenceRequest : GenericRequest
    {
        [DataMember]
        [Newtonsoft.Json.JsonProperty("supplierNo")]
        public string SupplierNo { get; set; }
    }
}
