/*
 * Response holding delivery ways as an array under "items". It has no initializer, so it stays
 * null until something sets it.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService
{
    [DataContract]
    public class GetWaysOfDeliveryResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("items")]
        public GetWayOfDeliverysResponseItem[] Items { get; set; }
    }
}
