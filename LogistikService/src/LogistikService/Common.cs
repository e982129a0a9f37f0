/*
 * Defines the request and response contracts exchanged by the service operations, marked for both
 * the WCF data contract serializer and Newtonsoft.Json. Every request type derives from
 * GenericRequest, so each call carries AccessKey, UserId and Username beside its own fields, and
 * every response derives from GenericResponse with Success, ErrorMessage and State. The data
 * contract serializer uses the property names, while JsonProperty gives each member a camelCase
 * JSON name, so the two formats name the same member differently. Nested types such as
 * GenericAddress and the item classes travel inside these requests and responses.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Net.Security;
using System.Net.Http;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using BELNOLIOCommonClasses.Logging;
using DPServices.Models;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService
{
    /// <summary>
    /// Carries one string given at construction, exposed read-only through Name; with no
    /// AttributeUsage declared it may be placed on any target.
    /// </summary>
    public class OldNameAttribute : Attribute
    {
        string name;
        public string Name { get { return name; } }
        public OldNameAttribute(string name)
        {
            this.name = name;
        }
    }

    #region Underliggande typer

    /// <summary>
    /// Sets no JsonProperty names, so Newtonsoft.Json names its members after the properties, such
    /// as Address1 and ZipCode, unless a naming policy changes that.
    /// </summary>
    [DataContract]
    public class GenericAddress
    {
        /// <summary>
        /// A separate flag; nothing in this class derives it from the other fields, so the sender
        /// must set it.
        /// </summary>
        [DataMember]
        public bool IsEmpty { get; set; }

        [DataMember]
        public string Address1 { get; set; }

        [DataMember]
        public string Address2 { get; set; }

        [DataMember]
        public string GS1Loc { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string CountryCode { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string City { get; set; }

        [DataMember]
        public string ZipCode { get; set; }
    }

    #endregion

    #region Kontrakt CancelPicklistOrder

    /// <summary>
    /// Adds only the order number to the credentials inherited from GenericRequest.
    /// </summary>
    [DataContract]
    public class CancelPicklistOrderRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("orderNo")]
        public int OrderNo { get; set; }
    }

    /// <summary>
    /// These empty responses report only the inherited Success, ErrorMessage and State.
    /// </summary>
    [DataContract]
    public class CancelPicklistOrderResponse : GenericResponse
    {
    }

    #endregion
    #region Kontrakt ClearInventoryFlagRequest

    /// <summary>
    /// The ClearInventoryFlag, SetInventoryToZero and SetInventoryDate requests all send their mode
    /// under the same JSON name flagMode; an omitted value deserializes to 0.
    /// </summary>
    [DataContract]
    public class ClearInventoryFlagRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("flagMode")]
        public int FlagMode { get; set; }
    }

    [DataContract]
    public class ClearInventoryFlagResponse : GenericResponse
    {
    }

    #endregion
    #region Kontrakt SetInventoryToZeroRequest

    [DataContract]
    public class SetInventoryToZeroRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("flagMode")]
        public int FlagMode { get; set; }
    }

    [DataContract]
    public class SetInventoryToZeroResponse : GenericResponse
    {
    }

    #endregion
    #region Kontrakt SetInventoryDateRequest

    [DataContract]
    public class SetInventoryDateRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("flagMode")]
        public int FlagMode { get; set; }
        /// <summary>
        /// Non-nullable, so an absent date arrives as DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        [JsonProperty("date")]
        public DateTime Date { get; set; }
    }

    [DataContract]
    public class SetInventoryDateResponse : GenericResponse
    {
    }

    #endregion
    #region Kontrakt CreateBookingRequest

    /// <summary>
    /// Carries header fields plus Items; the response answers with CreateBookingResponseItem
    /// entries that pair a booking number with a supplier number.
    /// </summary>
    [DataContract]
    public class CreateBookingRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("createMode")]
        public int CreateMode { get; set; }

        /// <summary>
        /// An array left out of the payload stays null rather than empty.
        /// </summary>
        [DataMember]
        [JsonProperty("items")]
        public CreateBookingRequestItem[] Items { get; set; }

        [DataMember]
        [JsonProperty("supplierNo")]
        public string SupplierNo { get; set; }

        [DataMember]
        [JsonProperty("yourReference")]
        public string YourReference { get; set; }

        [DataMember]
        [JsonProperty("deliveryAddress")]
        public GenericAddress DeliveryAddress { get; set; }

        [DataMember]
        [JsonProperty("invoiceAddress")]
        public GenericAddress InvoiceAddress { get; set; }

        /// <summary>
        /// A plain bool, so a missing value reads as false.
        /// </summary>
        [DataMember]
        [JsonProperty("deliveryAddressModified")]
        public bool DeliveryAddressModified { get; set; }

        [DataMember]
        [JsonProperty("ourReference")]
        public string OurReference { get; set; }

        /// <summary>
        /// Non-nullable like SetInventoryDateRequest.Date: absent means DateTime.MinValue.
        /// </summary>
        [DataMember]
        [JsonProperty("bookingDate")]
        public DateTime BookingDate { get; set; }

        [DataMember]
        [JsonProperty("supplierOrderNo")]
        public string SupplierOrderNo { get; set; }
    }

    [DataContract]
    public class CreateBookingRequestItem
    {
        /// <summary>
        /// A double, so fractional quantities such as 2.5 are carried as sent.
        /// </summary>
        [DataMember]
        [JsonProperty("quantityOrdered")]
        public double QuantityOrdered { get; set; }

        [DataMember]
        [JsonProperty("rowType")]
        public int RowType { get; set; }

        [DataMember]
        [JsonProperty("text")]
        public string Text { get; set; }

        [DataMember]
        [JsonProperty("unitCode")]
        public string UnitCode { get; set; }

        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }
    }

    [DataContract]
    public class CreateBookingResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("items")]
        public CreateBookingResponseItem[] Items { get; set; }
    }

    [DataContract]
    public class CreateBookingResponseItem
    {
        /// <summary>
        /// Non-nullable here, so an unset value reads as 0.
        /// </summary>
        [DataMember]
        [JsonProperty("bookingNo")]
        public long BookingNo { get; set; }

        [DataMember]
        [JsonProperty("supplierNo")]
        public string SupplierNo { get; set; }
    }

    #endregion
    #region Kontrakt CreateDeliveryNoteRequest

    /// <summary>
    /// Header with three free remark fields and item rows; Project and ProfitCentre appear both on
    /// the header and on each row.
    /// </summary>
    [DataContract]
    public class CreateDeliveryNoteRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("arrivalDate")]
        public DateTime ArrivalDate { get; set; }

        [DataMember]
        [JsonProperty("remark1")]
        public string Remark1 { get; set; }

        [DataMember]
        [JsonProperty("remark2")]
        public string Remark2 { get; set; }

        [DataMember]
        [JsonProperty("remark3")]
        public string Remark3 { get; set; }

        [DataMember]
        [JsonProperty("dispatchNoteDate")]
        public DateTime DispatchNoteDate { get; set; }

        [DataMember]
        [JsonProperty("deliveryNumber")]
        public string DeliveryNumber { get; set; }

        [DataMember]
        [JsonProperty("supplierNo")]
        public string SupplierNo { get; set; }

        [DataMember]
        [JsonProperty("project")]
        public string Project { get; set; }

        [DataMember]
        [JsonProperty("profitCentre")]
        public string ProfitCentre { get; set; }

        [DataMember]
        [JsonProperty("items")]
        public CreateDeliveryNoteRequestItem[] Items { get; set; }

        /// <summary>
        /// A plain bool that reads as false when omitted.
        /// </summary>
        [DataMember]
        [JsonProperty("needsSQLUpdate")]
        public bool NeedsSQLUpdate { get; set; }
    }

    [DataContract]
    public class CreateDeliveryNoteRequestItem
    {
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }

        /// <summary>
        /// Nullable, so a row can be sent without a booking number and null stays distinct from 0.
        /// </summary>
        [DataMember]
        [JsonProperty("bookingNo")]
        public long? BookingNo { get; set; }

        [DataMember]
        [JsonProperty("quantityDelivered")]
        public double QuantityDelivered { get; set; }

        [DataMember]
        [JsonProperty("supplierArticleNo")]
        public string SupplierArticleNo { get; set; }

        [DataMember]
        [JsonProperty("project")]
        public string Project { get; set; }

        [DataMember]
        [JsonProperty("profitCentre")]
        public string ProfitCentre { get; set; }

        [DataMember]
        [JsonProperty("quantityBackOrder")]
        public double QuantityBackOrder { get; set; }

        [DataMember]
        [JsonProperty("barcode")]
        public string Barcode { get; set; }

        [DataMember]
        [JsonProperty("text")]
        public string Text { get; set; }

        /// <summary>
        /// A plain bool; when omitted the row reads as not a text row.
        /// </summary>
        [DataMember]
        [JsonProperty("isTextRow")]
        public bool IsTextRow { get; set; }

        [DataMember]
        [JsonProperty("originalRowNo")]
        public int OriginalRowNo { get; set; }

        [DataMember]
        [JsonProperty("mode")]
        public int Mode { get; set; }

        [DataMember]
        [JsonProperty("batchNo")]
        public string BatchNo { get; set; }

        [DataMember]
        [JsonProperty("serialNo")]
        public string SerialNo { get; set; }

        /// <summary>
        /// Nullable, unlike ArrivalDate and DispatchNoteDate on the header, so a row can omit its
        /// best-before date.
        /// </summary>
        [DataMember]
        [JsonProperty("bestBefore")]
        public DateTime? BestBefore { get; set; }
    }

    [DataContract]
    public class CreateDeliveryNoteResponse : GenericResponse
    {
        /// <summary>
        /// The document number is the only result beyond the inherited status fields.
        /// </summary>
        [DataMember]
        [JsonProperty("documentNo")]
        public long DocumentNo { get; set; }
    }

    #endregion
    #region Kontrakt CreateManualDeliveryInRequest

    /// <summary>
    /// Differs from CreateManualDeliveryOutRequest only by the nullable Price and Cargo; both share
    /// the account, batch, serial and best-before fields.
    /// </summary>
    [DataContract]
    public class CreateManualDeliveryInRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }

        [DataMember]
        [JsonProperty("quantity")]
        public double Quantity { get; set; }

        /// <summary>
        /// Nullable amounts keep not sent (null) apart from an explicit 0.0.
        /// </summary>
        [DataMember]
        [JsonProperty("price")]
        public double? Price { get; set; }

        [DataMember]
        [JsonProperty("cargo")]
        public double? Cargo { get; set; }

        [DataMember]
        [JsonProperty("comment")]
        public string Comment { get; set; }

        [DataMember]
        [JsonProperty("account")]
        public string Account { get; set; }

        [DataMember]
        [JsonProperty("profitCentre")]
        public string ProfitCentre { get; set; }

        [DataMember]
        [JsonProperty("project")]
        public string Project { get; set; }

        /// <summary>
        /// Nullable, so unlike SetInventoryDateRequest.Date an omitted date stays null.
        /// </summary>
        [DataMember]
        [JsonProperty("date")]
        public DateTime? Date { get; set; }

        [DataMember]
        [JsonProperty("batchNo")]
        public string BatchNo { get; set; }

        [DataMember]
        [JsonProperty("serialNo")]
        public string SerialNo { get; set; }

        [DataMember]
        [JsonProperty("bestBefore")]
        public DateTime? BestBefore { get; set; }
    }

    [DataContract]
    public class CreateManualDeliveryInResponse : GenericResponse
    {
    }

    #endregion
    #region Kontrakt CreateManualDeliveryOutRequest

    [DataContract]
    public class CreateManualDeliveryOutRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("articleNo")]
        public string ArticleNo { get; set; }

        [DataMember]
        [JsonProperty("quantity")]
        public double Quantity { get; set; }

        [DataMember]
        [JsonProperty("comment")]
        public string Comment { get; set; }

        [DataMember]
        [JsonProperty("account")]
        public string Account { get; set; }

        [DataMember]
        [JsonProperty("profitCentre")]
        public string ProfitCentre { get; set; }

        [DataMember]
        [JsonProperty("project")]
        public string Project { get; set; }

        [DataMember]
        [JsonProperty("date")]
        public DateTime? Date { get; set; }

        [DataMember]
        [JsonProperty("batchNo")]
        public string BatchNo { get; set; }

        [DataMember]
        [JsonProperty("serialNo")]
        public string SerialNo { get; set; }

        [DataMember]
        [JsonProperty("bestBefore")]
        public DateTime? BestBefore { get; set; }

    }

    [DataContract]
    public class CreateManualDeliveryOutResponse : GenericResponse
    {
    }

    #endregion
    #region Kontrakt

    /// <summary>
    /// Base of every request type in this file; its three members appear in each request body as
    /// accessKey, userId and username.
    /// </summary>
    [DataContract]
    public class GenericRequest
    {
        [DataMember]
        [JsonProperty("accessKey")]
        public string AccessKey { get; set; }

        /// <summary>
        /// An int, so a missing userId reads as 0.
        /// </summary>
        [DataMember]
        [JsonProperty("userId")]
        public int UserId { get; set; }

        [DataMember]
        [JsonProperty("username")]
        public string Username { get; set; }
    }

    /// <summary>
    /// Base of every response type in this file; Success stays false and State 0 until the service
    /// sets them.
    /// </summary>
    [DataContract]
    public class GenericResponse
    {
        [DataMember]
        [JsonProperty("success")]
        public bool Success { get; set; }

        [DataMember]
        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }

        [DataMember]
        [JsonProperty("state")]
        public int State { get; set; }  
    }

    /// <summary>
    /// Search input pairing a free text value with a numeric field selector; none of the contracts
    /// in this file derive from it.
    /// </summary>
    [DataContract]
    public class GenericSearchRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("searchValue")]
        public string SearchValue { get; set; }

        [DataMember]
        [JsonProperty("searchField")]
        public int SearchField { get; set; }
    }

    #endregion
}
