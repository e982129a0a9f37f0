/*
 * Request contract for a customer search, carrying a field number, a search value, a result limit,
 * a user id and an IgnoreFilter flag.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class SearchCustomerRequest : GenericRequest
    {
        /// <summary>
        /// Instances built in code or by Json.NET get UserId -1 when it is not set. The data
        /// contract serializer skips constructors, so there UserId is left at 0.
        /// </summary>
        public SearchCustomerRequest()
        {
            UserId = -1;
            IgnoreFilter = false;
        }

        [DataMember]
        [JsonProperty("searchField")]
        public int SearchField { get; set; }
        [DataMember]
        [JsonProperty("searchValue")]
        public string SearchValue { get; set; }
        [DataMember]
        [JsonProperty("limit")]
        public int Limit { get; set; }
        [DataMember]
        [JsonProperty("userId")]
        public int UserId { get; set; }
        [DataMember]
        [JsonProperty("ignoreFilter")]
        public bool IgnoreFilter { get; set; }
    }
}
