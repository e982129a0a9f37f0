/*
 * Request pairing an order number with a way-of-delivery code. The code is a plain string, with
 * the same shape as GetWayOfDeliverysResponseItem.Code.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService
{
    [DataContract]
    public class SetOrderWayOfDeliveryRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("orderNo")]
        public long OrderNo { get; set; }
        [DataMember]
        [JsonProperty("wayOfDeliveryCode")]
        public string WayOfDeliveryCode { get; set; }
    }
}
