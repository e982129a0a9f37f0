/*
 * Describes one booking returned to a caller: header values, two GenericAddress blocks and an
 * array of GetSingleBookingResponseRow lines. Each member is exposed to DataContractSerializer
 * under its C# name and to Newtonsoft.Json under a camel-case key. The constructor creates both
 * addresses, so a newly built response starts with them non-null, while Items stays null until it
 * is assigned. Article lines and text lines share one row type and are told apart by IsTextRow.
 */
using System;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetSingleBookingResponse : GenericResponse
    {
        /// <summary>
        /// Runs for new instances and for Newtonsoft deserialization, which then fills these
        /// address objects from the JSON. DataContractSerializer bypasses constructors, so an
        /// absent address member stays null there.
        /// </summary>
        public GetSingleBookingResponse()
        {
            DeliveryAddress = new GenericAddress();
            InvoiceAddress = new GenericAddress();
        }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("deliveryAddress")]
        public GenericAddress DeliveryAddress { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("invoiceAddress")]
        public GenericAddress InvoiceAddress { get; set; }
        /// <summary>
        /// Non-nullable DateTime: an absent key leaves DateTime.MinValue, and a JSON null fails
        /// Newtonsoft conversion, unlike the nullable dates of the picklist response.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("bookingDate")]
        public DateTime BookingDate { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("bookingNo")]
        public long BookingNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("yourReference")]
        public string YourReference { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("contractNo")]
        public string ContractNo { get; set; }
        /// <summary>
        /// Plain flag stored beside DeliveryAddress; nothing here sets it when that address is
        /// changed.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("isDeliveryAddressChanged")]
        public bool IsDeliveryAddressChanged { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("deliveryDate")]
        public DateTime DeliveryDate { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("supplierName")]
        public string SupplierName { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("supplierNo")]
        public string SupplierNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("supplierOrderNo")]
        public string SupplierOrderNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("ourReference")]
        public string OurReference { get; set; }
        /// <summary>
        /// Has no initializer, so Items is null when no rows are assigned, rather than an empty
        /// array.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("items")]
        public GetSingleBookingResponseRow[] Items { get; set; }
    }

    /// <summary>
    /// One booking line. No member enforces which fields are filled for a text row (IsTextRow true)
    /// and which for an article row.
    /// </summary>
    [DataContract]
    public class GetSingleBookingResponseRow
    {
        [DataMember]
        [Newtonsoft.Json.JsonProperty("rowNo")]
        public int RowNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("supplierNo")]
        public string SupplierNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("supplierArticleNo")]
        public string SupplierArticleNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("isTextRow")]
        public bool IsTextRow { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("text")]
        public string Text { get; set; }
        /// <summary>
        /// Quantities are doubles, so fractional amounts such as 2.5 round-trip, but sums are
        /// subject to binary floating-point rounding.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("quantityOrdered")]
        public double QuantityOrdered { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("quantityDelivered")]
        public double QuantityDelivered { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("quantityExpected")]
        public double QuantityExpected { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("unitCode")]
        public string UnitCode { get; set; }
        /// <summary>
        /// Per-row date kept separately from the header DeliveryDate; like it, it is non-nullable
        /// and defaults to DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Newtonsoft.Json.JsonProperty("deliveryDate")]
        public DateTime DeliveryDate { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("barCode")]
        public string BarCode { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("articleName")]
        public string ArticleName { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("articleName2")]
        public string ArticleName2 { get; set; }
        [DataMember]
        [Newtonsoft.Json.JsonProperty("shortname")]
        public string Shortname { get; set; }
    }
}
