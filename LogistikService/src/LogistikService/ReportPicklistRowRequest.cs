/*
 * Request for a single picklist row sent on its own. It has the same fields and JSON keys as
 * ReportPicklistItem, the per-row element of ReportPicklistRequest.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class ReportPicklistRowRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("orderNo")]
        public long OrderNo { get; set; }
        [DataMember]
        [JsonProperty("mode")]
        public int Mode { get; set; }
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
        /// <summary>
        /// Non-nullable double, so an absent quantity reads as 0. BestBefore below stays null when
        /// absent.
        /// </summary>
        [DataMember]
        [JsonProperty("quantity")]
        public double Quantity { get; set; }
        [DataMember]
        [JsonProperty("rowNo")]
        public int RowNo { get; set; }
        [DataMember]
        [JsonProperty("batchNo")]
        public string BatchNo { get; set; }
        [DataMember]
        [JsonProperty("serialNo")]
        public string SerialNo { get; set; }
        [DataMember]
        [JsonProperty("bestBefore")]
        public DateTime? BestBefore { get; set; }
    }
}
