/*
 * Request for one order: an order number, a customer number, per-row items with ordered and
 * delivered quantities, and a printer name under the JSON key "printerName".
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class ReportBackDeliveryRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("orderNo")]
        public long OrderNo { get; set; }
        [DataMember]
        [JsonProperty("customerNo")]
        public string CustomerNo { get; set; }
        /// <summary>
        /// Array with no initializer, so it is null when the payload omits "items".
        /// </summary>
        [DataMember]
        [JsonProperty("items")]
        public ReportBackDeliveryRequestItem[] Items { get; set; }
        [DataMember]
        [JsonProperty("printerName")]
        public string PrinterName { get; set; }
    }
}
