/*
 * Data contracts for an order search result: a response that holds a SearchResult summary and a
 * list of order rows. The article search response also uses SearchResult, so changing it changes
 * both contracts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class SearchResult
    {
        [DataMember]
        [JsonProperty("hitcount")]
        public long hitcount { get; set; }
        [DataMember]
        [JsonProperty("totalcount")]
        public long totalcount { get; set; }
        [DataMember]
        [JsonProperty("amsg")]
        public string amsg { get; set; }
    }

    /// <summary>
    /// No constructor sets Items, so it stays null unless it is filled. The article and customer
    /// responses differ here, since each starts with an empty list.
    /// </summary>
    [DataContract]
    public class SearchOrderResponse : GenericResponse
    {
        [JsonProperty("searchResult")]
        [DataMember]
        public SearchResult SearchResult { get; set; }

        [DataMember]
        [JsonProperty("items")]
        public List<SearchOrderResponseItems> Items { get; set; }
    }
    [DataContract]
    public class SearchOrderResponseItems
    {
        /// <summary>
        /// Ordernr is an int, while Kundnr and Fakturanr are strings.
        /// </summary>
        [DataMember]
        [JsonProperty("ordernr")]
        public int Ordernr { get; set; }
        [DataMember]
        [JsonProperty("kundnr")]
        public string Kundnr { get; set; }
        [DataMember]
        [JsonProperty("kundnamn")]
        public string Kundnamn { get; set; }
        [DataMember]
        [JsonProperty("orgnr")]
        public string Orgnr { get; set; }
        /// <summary>
        /// Both dates are nullable, so a missing date is sent as null instead of DateTime's default
        /// value.
        /// </summary>
        [DataMember]
        [JsonProperty("levDatum")]
        public DateTime? LevDatum { get; set; }
        [DataMember]
        [JsonProperty("orderdatum")]
        public DateTime? Orderdatum { get; set; }
        [DataMember]
        [JsonProperty("levererad")]
        public bool Levererad { get; set; }
        [DataMember]
        [JsonProperty("ej_klar")]
        public bool Ej_klar { get; set; }
        [DataMember]
        [JsonProperty("fakturanr")]
        public string Fakturanr { get; set; }
        [DataMember]
        [JsonProperty("levadr")]
        public string Levadr { get; set; }
        [DataMember]
        [JsonProperty("varref")]
        public string Varref { get; set; }
        [DataMember]
        [JsonProperty("saljare")]
        public string Saljare { get; set; }
    }
}
