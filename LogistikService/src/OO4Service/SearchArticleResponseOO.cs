/*
 * Data contracts for an article search result: the response holds a list of article rows and a
 * SearchResult summary, and each row can carry an array of price rows. None of these members has a
 * JsonProperty attribute, so their JSON names are the C# names exactly as written.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class SearchArticleResponseOO : GenericResponse
    {
        /// <summary>
        /// A new instance starts with an empty Items list, so code that builds a response can add
        /// rows straight away. The data contract serializer does not run constructors, so a
        /// deserialized response holds only what the message carried.
        /// </summary>
        public SearchArticleResponseOO()
        {
            Items = new List<SearchArticleResponseItem>();
        }

        [DataMember]
        public List<SearchArticleResponseItem> Items { get; set; }
        [DataMember]
        public SearchResult SearchResult { get; set; }
    }

    [DataContract]
    public class SearchArticleResponseItem
    {
        [DataMember]
        public string Nr { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string ExtraName { get; set; }
        [DataMember]
        public string Barcode { get; set; }
        [DataMember]
        public string Unit { get; set; }
        [DataMember]
        public string Remark1 { get; set; }
        [DataMember]
        public string Remark2 { get; set; }
        [DataMember]
        public string StockPlace { get; set; }
        [DataMember]
        public double Available { get; set; }
        [DataMember]
        public double QuantityInStock { get; set; }
        [DataMember]
        public double QuantityOrdered { get; set; }
        [DataMember]
        public double Weight { get; set; }
        [DataMember]
        public string ShortName { get; set; }
        [DataMember]
        public string SortingCode { get; set; }
        /// <summary>
        /// The Calc values are nullable, so an unset value stays null and is not confused with a
        /// real zero, unlike Available or Weight, which default to 0.
        /// </summary>
        [DataMember]
        public double? CalcPurchase { get; set; }
        [DataMember]
        public double? CalcOther { get; set; }
        [DataMember]
        public double? CalcShipping { get; set; }
        [DataMember]
        public bool NoBackOrder { get; set; }
        /// <summary>
        /// Prices can be null or empty. Each entry pairs a price list with a price and a QtyFrom
        /// value, and is separate from the single nullable Price below.
        /// </summary>
        [DataMember]
        public SearchArticlePriceItem[] Prices { get; set; }
        [DataMember]
        public double? Price { get; set; }
        [DataMember]
        public double? ItemsInPackage { get; set; }
        [DataMember]
        public string PalletBarcode { get; set; }
        [DataMember]
        public double? ItemsOnPallet { get; set; }
        [DataMember]
        public string PackageBarcode { get; set; }
    }

    [DataContract]
    public class SearchArticlePriceItem
    {
        [DataMember]
        public string Nr { get; set; }
        [DataMember]
        public string Pricelist { get; set; }
        [DataMember]
        public double Price { get; set; }
        [DataMember]
        public double QtyFrom { get; set; }
    }
}
