/*
 * One row inside ReportPicklistRequest.Items. ReportPicklistRowRequest carries the same fields
 * under the same JSON keys for a single row sent on its own.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class ReportPicklistItem
    {
        [DataMember]
        [JsonProperty("orderNo")]
        public long OrderNo { get; set; }
        /// <summary>
        /// Mode is a plain int; nothing in this class limits its range.
        /// </summary>
        [DataMember]
        [JsonProperty("mode")]
        public int Mode { get; set; }
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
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
        /// <summary>
        /// Null when no date is sent. Unlike the string BestBefore on
        /// ReportPicklistRequestKolliItem, this value must parse as a date.
        /// </summary>
        [DataMember]
        [JsonProperty("bestBefore")]
        public DateTime? BestBefore { get; set; }
    }
}
