/*
 * One supplier reference row: a supplier number, a code and a name. All three are strings, written
 * under the camelCase JSON keys shown on each property.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetSupplierReferenceResponseItem
    {
        [DataMember]
        [JsonProperty("supplierNo")]
        public string SupplierNo { get; set; }
        [DataMember]
        [JsonProperty("code")]
        public string Code { get; set; }
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
