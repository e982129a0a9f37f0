/*
 * One entry of GetWaysOfDeliveryResponse.Items: a code and a name, serialized as "code" and
 * "name".
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService
{
    [DataContract]
    public class GetWayOfDeliverysResponseItem
    {
        [DataMember]
        [JsonProperty("code")]
        public string Code { get; set; }
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
