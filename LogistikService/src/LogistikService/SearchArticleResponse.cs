/*
 * Search response listing article rows under the JSON key "items".
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SearchArticleResponse : GenericSearchResponse
    {
        public SearchArticleResponse()
        {
            // Created empty here. The setter is private, so only this class and reflection-based
            // serializers can replace the list.
            Items = new List<SearchArticleResponseItem>();
        }
        [DataMember]
        [JsonProperty("items")]
        public List<SearchArticleResponseItem> Items { get; private set; }
    }
}
