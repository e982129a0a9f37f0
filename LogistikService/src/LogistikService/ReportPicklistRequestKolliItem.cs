/*
 * One entry of ReportPicklistRequest.KolliData, holding its Lines, a Quantity, a Number, package
 * text and code, an identity and measurements. Weights, volumes, square meter and best-before
 * travel as strings, while height, width and length are nullable doubles. Nothing here parses them
 * or checks units or formats.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class ReportPicklistRequestKolliItem
    {
        [DataMember]
        [JsonProperty("lines")]
        public ReportPicklistRequestKolliItemLine[] Lines { get; set; }
        /// <summary>
        /// Quantity and Number are non-nullable ints, so absent values read as 0.
        /// </summary>
        [DataMember]
        [JsonProperty("quantity")]
        public int Quantity { get; set; }
        /// <summary>
        /// Kept as text, unlike the DateTime? BestBefore on ReportPicklistItem, so any date format
        /// the sender uses passes through unchecked.
        /// </summary>
        [DataMember]
        [JsonProperty("bestBefore")]
        public string BestBefore { get; set; }
        [DataMember]
        [JsonProperty("batchNo")]
        public string BatchNo { get; set; }
        [DataMember]
        [JsonProperty("grossWeight")]
        public string GrossWeight { get; set; }
        [DataMember]
        [JsonProperty("grossVolume")]
        public string GrossVolume { get; set; }
        [DataMember]
        [JsonProperty("squareMeter")]
        public string SquareMeter { get; set; }
        /// <summary>
        /// The JSON key is all lower case ("packagetext") while "packageCode" is camelCase, so
        /// senders must use these exact spellings when writing.
        /// </summary>
        [DataMember]
        [JsonProperty("packagetext")]
        public string Packagetext { get; set; }
        [DataMember]
        [JsonProperty("packageCode")]
        public string PackageCode { get; set; }
        /// <summary>
        /// Null rather than 0 when not sent, so a missing dimension can be told apart from a zero
        /// one.
        /// </summary>
        [DataMember]
        [JsonProperty("height")]
        public double? Height { get; set; }
        [DataMember]
        [JsonProperty("width")]
        public double? Width { get; set; }
        [DataMember]
        [JsonProperty("identity")]
        public string Identity { get; set; }
        [DataMember]
        [JsonProperty("length")]
        public double? Length { get; set; }
        [DataMember]
        [JsonProperty("netWeight")]
        public string NetWeight { get; set; }
        [DataMember]
        [JsonProperty("netVolume")]
        public string NetVolume { get; set; }
        [DataMember]
        [JsonProperty("number")]
        public int Number { get; set; }
    }
}
