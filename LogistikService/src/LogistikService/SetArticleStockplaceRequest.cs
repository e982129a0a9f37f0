/*
 * Request carrying an article number, a barcode and a stock place, all strings. The stock place
 * uses the JSON key "stockplace", while SearchArticleResponseItem uses "stockPlace".
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SetArticleStockplaceRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
        [DataMember]
        [JsonProperty("barcode")]
        public string Barcode { get; set; }
        [DataMember]
        [JsonProperty("stockplace")]
        public string Stockplace { get; set; }        
    }
}
