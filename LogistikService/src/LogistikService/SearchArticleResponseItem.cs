/*
 * One article row of a search result: identifiers and names, stock and order quantities,
 * calculated and purchase figures, barcodes for article, package and pallet, and the InvFlg,
 * InvDat and InvDatOld fields. Each property maps to a camelCase JSON key through the fully
 * qualified JsonPropertyAttribute, and DataMember opts it into data-contract serialization. Plain
 * double and bool fields cannot show absence and read as 0 or false when a payload omits them,
 * while the nullable ones stay null.
 */
using System;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SearchArticleResponseItem
    {
        /// <summary>
        /// Two free-text remark fields; no length or content rules are applied in this class.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("remark1")]
        public string Remark1 { set; get; }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("remark2")]
        public string Remark2 { set; get; }
        /// <summary>
        /// Other requests in this namespace, such as SetArticleBarcodeRequest and
        /// InventoryArticleRequest, also name an article by an ArticleNo string.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("articleNo")]
        public string ArticleNo
        {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("articleName")]
        public string ArticleName
        {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("articleName2")]
        public string ArticleName2
        {
            get;
            set;
        }
        /// <summary>
        /// MinOrder, OrderPoint, Disposable and MaxOrder are independent doubles. Nothing here
        /// checks that MinOrder stays at or below MaxOrder, so a row with MinOrder 10 and MaxOrder
        /// 5 passes through as sent.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("minOrder")]
        public double MinOrder
        {
            set; 
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("orderPoint")]
        public double OrderPoint
        {
            set; get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("disposable")]
        public double Disposable
        {
            set; get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("maxOrder")]
        public double MaxOrder {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("unitCode")]
        public string UnitCode {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("mainSupplierNo")]
        public string MainSupplierNo
        {
            set;
            get;
        }
        /// <summary>
        /// QuantityInStock and QuantityInventoried are separate values. A gap such as 12 in stock
        /// against 10 inventoried is left for the consumer to compare.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("quantityInStock")]
        public double QuantityInStock {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("quantityInventoried")]
        public double QuantityInventoried
        {
            set;
            get;
        }
        /// <summary>
        /// The three Calculated figures are stored as given; no total of them is computed in this
        /// class.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("calculatedCargo")]
        public double CalculatedCargo {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("calculatedPurchasePrice")]
        public double CalculatedPurchasePrice {
            set; 
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("calculatedOther")]
        public double CalculatedOther {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("weight")]
        public double Weight {
            set;
            get;
        }
        /// <summary>
        /// The JSON key here is "stockPlace", while SetArticleStockplaceRequest uses "stockplace".
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("stockPlace")]
        public string StockPlace {
            set;
            get;
        }
        /// <summary>
        /// Reads false when absent, so a payload that leaves out isStockGoods is treated the same
        /// as an explicit false.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("isStockGoods")]
        public bool IsStockGoods {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("quantityOrdered")]
        public double QuantityOrdered
        {
            set; 
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("lastPurchasePrice")]
        public double LastPurchasePrice {
            set; 
            get;
        }
        /// <summary>
        /// Barcode, PackageBarcode and PalletBarcode are independent strings; nothing here keeps
        /// them distinct or non-empty.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("barcode")]
        public string Barcode
        {
            set;
            get;
        }
        /// <summary>
        /// InvFlg is a plain bool while InvDat and InvDatOld are nullable, so the dates can be
        /// missing even when the flag is true.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("invFlg")]
        public bool InvFlg
        {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("invDat")]
        public DateTime? InvDat
        {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("invDatOld")]
        public DateTime? InvDatOld
        {
            set;
            get;
        }
        /// <summary>
        /// ItemsInPackage and ItemsOnPallet are nullable, unlike the other quantities, so an
        /// unknown count stays null rather than 0.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("itemsInPackage")]
        public double? ItemsInPackage
        {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("palletBarcode")]
        public string PalletBarcode
        {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("itemsOnPallet")]
        public double? ItemsOnPallet
        {
            set;
            get;
        }
        [DataMember]
        [Newtonsoft.Json.JsonPropertyAttribute("packageBarcode")]
        public string PackageBarcode
        {
            set;
            get;
        }
    }
}
