/*
 * Request naming an article by number with a barcode, a barcode type and a package barcode, all
 * plain strings. BarcodeType is free text; no set of allowed values is enforced in this class.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SetArticleBarcodeRequest:GenericRequest
    {
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
        [DataMember]
        [JsonProperty("barcode")]
        public string Barcode { get; set; }
        [DataMember]
        [JsonProperty("barcodeType")]
        public string BarcodeType { get; set; }
        [DataMember]
        [JsonProperty("packageBarcode")]
        public string PackageBarcode { get; set; }
    }
}
