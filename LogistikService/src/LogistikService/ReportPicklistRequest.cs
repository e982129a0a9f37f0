/*
 * Request for one document number carrying rows in Items, entries in KolliData, an optional send
 * date and a printer name.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService
{
    [DataContract]
    public class ReportPicklistRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("kolliData")]
        public ReportPicklistRequestKolliItem[] KolliData { get; set; }
        [DataMember]
        [JsonProperty("documentNo")]
        public long DocumentNo { get; set; }
        [DataMember]
        [JsonProperty("printername")]
        public string Printername { get; set; }
        [DataMember]
        [JsonProperty("sendDate")]
        public DateTime? SendDate { get; set; }
        [DataMember]
        [JsonProperty("items")]
        public ReportPicklistItem[] Items { get; set; }
        /// <summary>
        /// Defaults to true both for code that constructs the object and for Json.NET when the key
        /// is absent. DataContractSerializer skips initializers, so under it an absent value reads
        /// false.
        /// </summary>
        [DataMember]
        [JsonProperty("isMaster")]
        public bool IsMaster { get; set; } = true;
    }
}
