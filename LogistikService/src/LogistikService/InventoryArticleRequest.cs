/*
 * Request naming one article by number with a quantity. Quantity is a double, so fractional
 * amounts pass through unchanged, and an absent value reads as 0.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class InventoryArticleRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
        [DataMember]
        [JsonProperty("quantity")]
        public double Quantity { get; set; }
    }
}
