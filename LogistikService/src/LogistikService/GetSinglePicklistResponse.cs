/*
 * Models one picklist returned for an order: header values, invoice and delivery GenericAddress
 * blocks, free-text Header and Footer lines, and an array of GetSinglePicklistResponseItem rows.
 * Each member is exposed to DataContractSerializer under its C# name and to Newtonsoft.Json under
 * a camel-case key. The constructor gives both addresses and both string lists a starting value,
 * while Items gets none and stays null until it is assigned. Optional dates, prices and delivered
 * or ordered quantities use nullable types, so an absent value reads as null rather than 0 or
 * DateTime.MinValue.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetSinglePicklistResponse : GenericResponse
    {
        /// <summary>
        /// Newtonsoft calls this before reading the JSON and, by its default reuse of existing
        /// objects, adds the JSON header lines to these empty lists, so a header of ["A","B"]
        /// yields exactly two lines. DataContractSerializer skips the constructor, so absent
        /// members stay null there.
        /// </summary>
        public GetSinglePicklistResponse()
        {
            InvoiceAddress = new GenericAddress();
            DeliveryAddress = new GenericAddress();
            Header = new List<string>();
            Footer = new List<string>();
        }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("invoiceAddress")]
        public GenericAddress InvoiceAddress { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("deliveryAddress")]
        public GenericAddress DeliveryAddress { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("rating")]
        public int Rating { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("dispatcher")]
        public string Dispatcher { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("yourReference")]
        public string YourReference { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("yourOrderNo")]
        public string YourOrderNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("faxNo")]
        public string FaxNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("customerNo")]
        public string CustomerNo { get; set; }
        /// <summary>
        /// Nullable, so a JSON null or an absent key gives null instead of a conversion failure or
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("deliveryDate")]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("customerName")]
        public string CustomerName { get; set; }
        /// <summary>
        /// Stored as a double; nothing here computes it from the item prices or checks it against
        /// them.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("total")]
        public double Total { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("orderNo")]
        public long OrderNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("wayOfDeliveryCode")]
        public string WayOfDeliveryCode { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("email")]
        public string Email { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("header")]
        public List<string> Header { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("footer")]
        public List<string> Footer { get; set; }
        /// <summary>
        /// Unlike Header and Footer, the constructor leaves this null, so readers must handle a
        /// null array when no items are set.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("items")]
        public GetSinglePicklistResponseItem[] Items { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("orderDate")]
        public DateTime? OrderDate { get; set; }
    }

    /// <summary>
    /// One picklist line. Article lines and text lines share this type and are flagged by
    /// IsTextRow, and RowType is an int that is not validated here.
    /// </summary>
    [DataContract]
    public class GetSinglePicklistResponseItem
    {
        [DataMember]
        [Newtonsoft.Json.JsonProperty("remark1")]
        public string Remark1 { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("remark2")]
        public string Remark2 { get; set; }
        /// <summary>
        /// Quantity is a double, while QuantityDelivered and QuantityOrdered below are nullable
        /// decimals. C# has no implicit conversion between the two, so comparing 2.5 with 2.5m
        /// needs an explicit cast on one side.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("quantity")]
        public double Quantity { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("rowNo")]
        public int RowNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("ownPrice")]
        public bool OwnPrice { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("unitCode")]
        public string UnitCode { get; set; }
        /// <summary>
        /// An int that defaults to 0 when absent; nothing here checks that it matches another
        /// item's RowNo.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("connectedRowNo")]
        public int ConnectedRowNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("stockPlace")]
        public string StockPlace { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("deliveryDate")]
        public DateTime? DeliveryDate { get; set; }
        /// <summary>
        /// Nullable price and discount let a row carry no price at all, which is distinct from a
        /// price of 0.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("priceEach")]
        public double? PriceEach { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("quantityDelivered")]
        public decimal? QuantityDelivered { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("quantityOrdered")]
        public decimal? QuantityOrdered { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("discount")]
        public double? Discount { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("barcode")]
        public string Barcode { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("text")]
        public string Text { get; set; }
        /// <summary>
        /// A single string rather than a list like Header and Footer, so the text arrives unsplit.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("connectedTextLines")]
        public string ConnectedTextLines { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("isTextRow")]
        public bool IsTextRow { get; set; }
        /// <summary>
        /// Weight and volume are nullable decimals, so null marks an unknown value while 0 is a
        /// real zero.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("articleWeight")]
        public decimal? ArticleWeight { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("articleVolume")]
        public decimal? ArticleVolume { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("rowType")]
        public int RowType { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("batchNumber")]
        public string BatchNumber { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("serialNumber")]
        public string SerialNumber { get; set; }
        /// <summary>
        /// Null when the row carries no date, which is distinct from any real date.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("bestBefore")]
        public DateTime? BestBefore { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("articleName")]
        public string ArticleName { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("articleName2")]
        public string ArticleName2 { get; set; }
        /// <summary>
        /// A plain int, unlike the decimal quantities, so it cannot hold a fractional stock figure
        /// and defaults to 0 when absent.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("availableStock")]
        public int AvailableStock { get; set; }
    }
}
