/*
 * Request contract for an order search: a search field number and value, optional flag filters in
 * SearchData, and a user id. Unlike in SearchCustomerRequest, UserId here is a string.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class SearchOrderRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("searchValue")]
        public string SearchValue { get; set; }
        [DataMember]
        [JsonProperty("searchField")]
        public int SearchField { get; set; }
        [DataMember]
        [JsonProperty("searchData")]
        public SearchOrderData SearchData { get; set; }
        [DataMember]
        [JsonProperty("userId")]
        public string UserId { get; set; }
    }

    /// <summary>
    /// Each flag is a nullable bool, so it has three states: true, false, or null when the caller
    /// sets no value for that flag.
    /// </summary>
    [DataContract]
    public class SearchOrderData
    {
        [DataMember]
        [JsonProperty("fakturerad")]
        public bool? fakturerad { get; set; }
        [DataMember]
        [JsonProperty("foljesedel")]
        public bool? foljesedel { get; set; }
        [DataMember]
        [JsonProperty("levererad")]
        public bool? levererad { get; set; }
        [DataMember]
        [JsonProperty("ordererk")]
        public bool? ordererk { get; set; }
        [DataMember]
        [JsonProperty("plocklista")]
        public bool? plocklista { get; set; }
    }
}
