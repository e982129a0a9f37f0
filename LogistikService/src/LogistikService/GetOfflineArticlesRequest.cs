/*
 * Requests one batch of offline articles by adding a start article and a quantity to the
 * GenericRequest members.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetOfflineArticlesRequest : GenericRequest
    {
        [DataMember, JsonProperty("startFromArticle")]
        public string StartFromArticle { get; set; }
        [DataMember, JsonProperty("quantity")]
        public int Quantity { get; set; }
    }
}
