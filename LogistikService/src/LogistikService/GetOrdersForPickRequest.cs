/*
 * Order-pick search request that adds optional, nullable skip and take paging values to
 * GenericSearchRequest.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetOrdersForPickRequest : GenericSearchRequest
    {
        [DataMember, JsonProperty("skip")]
        public int? Skip { get; set; }

        [DataMember, JsonProperty("take")]
        public int? Take { get; set; }
    }
}
