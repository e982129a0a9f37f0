/*
 * Shapes an order's packages for clients: the response holds GetPackageResponseItem entries, and
 * each item holds its own GetPackageRowResponse lines. Every member has a DataMember attribute for
 * WCF and a JsonProperty giving the camelCase name that JSON clients see, so one object serves
 * both.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class GetPackageResponseItem
    {
        [DataMember]
        [JsonProperty(PropertyName = "kolliNr")]
        public string KolliNr { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "nrOfPackages")]
        public decimal NrOfPackages { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "packageType")]
        public string PackageType { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "nettoWeight")]
        public decimal NettoWeight { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "nettoVolume")]
        public decimal NettoVolume { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "flakmeter")]
        public string flakmeter { get; set; }
        /// <summary>
        /// Length, Width and Height are strings, unlike the decimal weights and volumes, so no
        /// number format is enforced on them.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "length")]
        public string Length { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "width")]
        public string Width { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "height")]
        public string Height { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "bruttoWeight")]
        public decimal BruttoWeight { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "bruttoVolume")]
        public decimal BruttoVolume { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "packageIdentity_SSCC")]
        public string PackageIdentity_SSCC { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "batchNumber")]
        public string BatchNumber { get; set; }
        /// <summary>
        /// Non-nullable, so an item without a date carries DateTime.MinValue rather than null; the
        /// row-level BastFore is nullable instead.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "bestBefore")]
        public DateTime BestBefore { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "orderNo")]
        public string OrderNo { get; set; }
        /// <summary>
        /// The initializer runs during construction, so a new item starts with an empty list;
        /// DataContractSerializer skips constructors when deserialising, so a WCF payload without
        /// rows can leave this null.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "packageRows")]
        public List<GetPackageRowResponse> PackageRows { get; set; } = new List<GetPackageRowResponse>();
    }
    [DataContract]
    public class GetPackageRowResponse
    {
        [DataMember]
        [JsonProperty("orderNr")]
        public string OrderNr { get; set; }
        [DataMember]
        [JsonProperty("order_Row_Nr")]
        public int Order_Row_Nr { get; set; }
        [DataMember]
        [JsonProperty("articleNr")]
        public string ArticleNr { get; set; }
        [DataMember]
        [JsonProperty("articleName")]
        public string ArticleName { get; set; }
        [DataMember]
        [JsonProperty("quantity")]
        public decimal Quantity { get; set; }
        [DataMember]
        [JsonProperty("serieNr")]
        public string SerieNr { get; set; }
        [DataMember]
        [JsonProperty("batchNr")]
        public string BatchNr { get; set; }
        /// <summary>
        /// Nullable, so a row without a date is sent as null.
        /// </summary>
        [DataMember]
        [JsonProperty("bastFore")]
        public DateTime? BastFore { get; set; }
    }


    [DataContract]
    public class GetPackagesForOrderResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty(PropertyName = "packages")]
        public List<GetPackageResponseItem> Packages { get; set; }

        /// <summary>
        /// Starts Packages empty, so an order with no packages serialises as an empty list rather
        /// than null.
        /// </summary>
        public GetPackagesForOrderResponse() : base()
        {
            Packages = new List<GetPackageResponseItem>();
        }
    }
}
