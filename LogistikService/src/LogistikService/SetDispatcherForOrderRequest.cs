/*
 * Request pairing an order number, a long that reads 0 when absent, with a dispatcher code string.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SetDispatcherForOrderRequest: GenericRequest
    {
        [DataMember]
        [JsonProperty("orderNo")]
        public long OrderNo { get; set; }
        [DataMember]
        [JsonProperty("dispatcherCode")]
        public string DispatcherCode { get; set; }
    }
}
