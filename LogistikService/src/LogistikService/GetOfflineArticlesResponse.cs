/*
 * Returns one batch of offline articles as an Items array. Each GetOfflineArticlesResponseItem
 * carries an article number, two barcodes, two name fields and unit and package data.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetOfflineArticlesResponse : GenericResponse
    {
        /// <summary>
        /// The array has no initializer, so it is null until assigned or deserialized, and callers
        /// cannot count on an empty array.
        /// </summary>
        [DataMember, JsonProperty("items")]
        public GetOfflineArticlesResponseItem[] Items { get; set; }
    }

    [DataContract]
    public class GetOfflineArticlesResponseItem
    {
        [DataMember, JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
        [DataMember, JsonProperty("barcode")]
        public string Barcode { get; set; }
        [DataMember, JsonProperty("name1")]
        public string Name1 { get; set; }
        [DataMember, JsonProperty("name2")]
        public string Name2 { get; set; }
        [DataMember, JsonProperty("unitCode")]
        public string UnitCode { get; set; }
        /// <summary>
        /// This is nullable, so a missing or null itemsInPackage stays null instead of becoming 0.
        /// </summary>
        [DataMember, JsonProperty("itemsInPackage")]
        public double? ItemsInPackage { get; set; }
        [DataMember, JsonProperty("packageBarcode")]
        public string PackageBarcode { get; set; }
    }
}
