/*
 * One order row of ReportBackDeliveryRequest, identified by RowNo and ArticleNo, pairing the
 * ordered quantity with the delivered one.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class ReportBackDeliveryRequestItem
    {
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
        /// <summary>
        /// Both quantities are non-nullable doubles, so a missing value arrives as 0. For example,
        /// a row sent with only quantityOrdered = 5 reads as 5 ordered and 0 delivered.
        /// </summary>
        [DataMember]
        [JsonProperty("quantityOrdered")]
        public double QuantityOrdered { get; set; }
        [DataMember]
        [JsonProperty("quantityDelivered")]
        public double QuantityDelivered { get; set; }
        [DataMember]
        [JsonProperty("rowNo")]
        public int RowNo { get; set; }
    }
}
