/*
 * Search response listing supplier rows under the JSON key "items".
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SearchSupplierResponse : GenericSearchResponse
    {
        public SearchSupplierResponse()
        {
            Items = new List<SearchSupplierResponseItem>();
        }
        /// <summary>
        /// Unlike the article and booking responses, this setter is public, so callers may replace
        /// the list, including with null.
        /// </summary>
        [DataMember]
        [JsonProperty("items")]
        public List<SearchSupplierResponseItem> Items { get; set; }
    }
}
