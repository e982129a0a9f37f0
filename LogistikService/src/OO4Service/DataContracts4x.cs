/*
 * Describes the request and response messages for customers, orders, article bookings, articles,
 * article groups, company info, contacts and customer addresses, with every type marked for both
 * DataContractSerializer and Newtonsoft.Json. Each class whose name ends in Request derives from
 * GenericRequest and so carries an access key, and each class whose name ends in Response derives
 * from GenericResponse and so carries an error message and a state number. Members with
 * JsonProperty get camelCase JSON names, while members without it serialize under their PascalCase
 * property names. The types hold no logic beyond two constructors that start item lists empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;


namespace OO4Service
{
    #region CreateCustomer

    /// <summary>
    /// Carries a new customer's identity, contact details, billing address and a separate delivery
    /// address; the delivery fields are independent members, and nothing here copies the billing
    /// address into them when they are left null.
    /// </summary>
    [DataContract]
    public class CreateCustomerRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
        [DataMember]
        [JsonProperty("nr")]
        public string Nr { get; set; }
        [DataMember]
        [JsonProperty("orgNr")]
        public string OrgNr { get; set; }
        [DataMember]
        [JsonProperty("deliveryOption")]
        public string DeliveryOption { get; set; }
        [DataMember]
        [JsonProperty("referens")]
        public string Referens { get; set; }
        [DataMember]
        [JsonProperty("telephone")]
        public string Telephone { get; set; }
        [DataMember]
        [JsonProperty("telephone2")]
        public string Telephone2 { get; set; }
        [DataMember]
        [JsonProperty("mobileTelephone")]
        public string MobileTelephone { get; set; }
        [DataMember]
        [JsonProperty("priceList")]
        public string PriceList { get; set; }
        /// <summary>
        /// A plain int, so a JSON body without ratingnr deserializes to 0 and cannot be told apart
        /// from an explicit 0.
        /// </summary>
        [DataMember]
        [JsonProperty("ratingnr")]
        public int Ratingnr { get; set; }
        [DataMember]
        [JsonProperty("emailAddress")]
        public string EmailAddress { get; set; }
        [DataMember]
        [JsonProperty("fax")]
        public string Fax { get; set; }
        [DataMember]
        [JsonProperty("address")]
        public string Address { get; set; }
        [DataMember]
        [JsonProperty("address2")]
        public string Address2 { get; set; }
        [DataMember]
        [JsonProperty("zipCode")]
        public string ZipCode { get; set; }
        [DataMember]
        [JsonProperty("city")]
        public string City { get; set; }
        [DataMember]
        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }
        [DataMember]
        [JsonProperty("country")]
        public string Country { get; set; }
        [DataMember]
        [JsonProperty("deliveryName")]
        public string DeliveryName { get; set; }
        [DataMember]
        [JsonProperty("deliveryAddress")]
        public string DeliveryAddress { get; set; }
        [DataMember]
        [JsonProperty("deliveryAddress2")]
        public string DeliveryAddress2 { get; set; }
        [DataMember]
        [JsonProperty("deliveryZipCode")]
        public string DeliveryZipCode { get; set; }
        [DataMember]
        [JsonProperty("deliveryCity")]
        public string DeliveryCity { get; set; }
        [DataMember]
        [JsonProperty("deliveryCountryCode")]
        public string DeliveryCountryCode { get; set; }
        [DataMember]
        [JsonProperty("deliveryCountry")]
        public string DeliveryCountry { get; set; }
        [DataMember]
        [JsonProperty("electronicReference")]
        public string ElectronicReference { get; set; }
    }

    /// <summary>
    /// Returns the customer number as a string alongside the inherited ErrorMessage and State.
    /// </summary>
    [DataContract]
    public class CreateCustomerResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("customerNr")]
        public string CustomerNr { get; set; }
    }

    #endregion


    #region CreateOrder

    /// <summary>
    /// Order header plus its rows; the bool flags and the int members are non-nullable, so any that
    /// the JSON omits arrive as false or 0 rather than as unset.
    /// </summary>
    [DataContract]
    public class CreateOrderRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("customerNr")]
        public string CustomerNr { get; set; }
        /// <summary>
        /// Non-nullable DateTime: a missing deliveryDate leaves DateTime.MinValue, unlike each
        /// row's DeliveryDate, which is nullable and stays null.
        /// </summary>
        [DataMember]
        [JsonProperty("deliveryDate")]
        public DateTime DeliveryDate { get; set; }
        [DataMember]
        [JsonProperty("ourReferens")]
        public string OurReferens { get; set; }
        [DataMember]
        [JsonProperty("yourReferens")]
        public string YourReferens { get; set; }
        [DataMember]
        [JsonProperty("yourOrderNr")]
        public string YourOrderNr { get; set; }
        [DataMember]
        [JsonProperty("deliveryWay")]
        public string DeliveryWay { get; set; }
        [DataMember]
        [JsonProperty("picklist")]
        public bool Picklist { get; set; }
        [DataMember]
        [JsonProperty("orderAck")]
        public bool OrderAck { get; set; }
        [DataMember]
        [JsonProperty("deliveryNote")]
        public bool DeliveryNote { get; set; }
        [DataMember]
        [JsonProperty("not_Done")]
        public bool Not_Done { get; set; }
        [DataMember]
        [JsonProperty("delivered")]
        public bool Delivered { get; set; }
        [DataMember]
        [JsonProperty("cancelled")]
        public bool Cancelled { get; set; }
        [DataMember]
        [JsonProperty("invoiced")]
        public bool Invoiced { get; set; }
        [DataMember]
        [JsonProperty("extraDocument")]
        public bool ExtraDocument { get; set; }
        [DataMember]
        [JsonProperty("emailAddress")]
        public string EmailAddress { get; set; }
        [DataMember]
        [JsonProperty("fax")]
        public string Fax { get; set; }
        [DataMember]
        [JsonProperty("address")]
        public string Address { get; set; }
        [DataMember]
        [JsonProperty("address2")]
        public string Address2 { get; set; }
        [DataMember]
        [JsonProperty("zipCode")]
        public string ZipCode { get; set; }
        [DataMember]
        [JsonProperty("city")]
        public string City { get; set; }
        [DataMember]
        [JsonProperty("countryCode")]
        public string CountryCode { get; set; }
        [DataMember]
        [JsonProperty("country")]
        public string Country { get; set; }
        [DataMember]
        [JsonProperty("deliveryName")]
        public string DeliveryName { get; set; }
        [DataMember]
        [JsonProperty("deliveryAddress")]
        public string DeliveryAddress { get; set; }
        [DataMember]
        [JsonProperty("deliveryAddress2")]
        public string DeliveryAddress2 { get; set; }
        [DataMember]
        [JsonProperty("deliveryZipCode")]
        public string DeliveryZipCode { get; set; }
        [DataMember]
        [JsonProperty("deliveryCity")]
        public string DeliveryCity { get; set; }
        [DataMember]
        [JsonProperty("deliveryCountryCode")]
        public string DeliveryCountryCode { get; set; }
        [DataMember]
        [JsonProperty("deliveryCountry")]
        public string DeliveryCountry { get; set; }
        /// <summary>
        /// No initializer, so Rows is null when the JSON has no rows member; code reading the order
        /// must check for null before iterating.
        /// </summary>
        [DataMember]
        [JsonProperty("rows")]
        public List<CreateOrderRequestRows> Rows { get; set; }
        [DataMember]
        [JsonProperty("localRemark")]
        public string LocalRemark { get; set; }
        [DataMember]
        [JsonProperty("seller")]
        public string Seller { get; set; }
        [DataMember]
        [JsonProperty("yourElectronicReference")]
        public string YourElectronicReference { get; set; }
        [DataMember]
        [JsonProperty("project")]
        public string Project { get; set; }
        [DataMember]
        [JsonProperty("profitCentre")]
        public string ProfitCentre { get; set; }
        /// <summary>
        /// Typed as object, so Newtonsoft fills it with whatever JSON shape arrives, a JObject or
        /// JArray for structured values or a boxed primitive such as long or string, while
        /// DataContractSerializer can only handle values here whose runtime types it knows.
        /// </summary>
        [DataMember]
        [JsonProperty("signature")]
        public object Signature { get; set; }
        [DataMember]
        [JsonProperty("rating")]
        public int Rating { get; set; }
        [DataMember]
        [JsonProperty("paymentTerms")]
        public string PaymentTerms { get; set; }
        [DataMember]
        [JsonProperty("wayOfDelivery")]
        public string WayOfDelivery { get; set; }
        [DataMember]
        [JsonProperty("dispatcher")]
        public string Dispatcher { get; set; }
        [DataMember]
        [JsonProperty("documentNumber")]
        public int DocumentNumber { get; set; }
        [DataMember]
        [JsonProperty("taxReduction")]
        public TaxReduction TaxReduction { get; set; }
    }

    /// <summary>
    /// One order row; its members carry no JsonProperty, so both serializers write PascalCase names
    /// such as ArticleNr and QtyOrdered, and Newtonsoft's case-insensitive matching still binds
    /// camelCase input when reading. Every value-type member is nullable, so an omitted field stays
    /// null instead of becoming 0 or false.
    /// </summary>
    [DataContract]
    public class CreateOrderRequestRows
    {
        [DataMember]
        public string ArticleNr { get; set; }
        [DataMember]
        public decimal? QtyOrdered { get; set; }
        [DataMember]
        public decimal? QtyDelivered { get; set; }
        [DataMember]
        public CreateOrderRequestRowPriceData Price { get; set; }
        [DataMember]
        public string Text { get; set; }
        [DataMember]
        public string ExtraTexts { get; set; }
        [DataMember]
        public DateTime? DeliveryDate { get; set; }
        [DataMember]
        public bool? WorkCost { get; set; }
        [DataMember]
        public int? RowNo { get; set; }
        [DataMember]
        public bool? NoBackOrder { get; set; }
    }

    /// <summary>
    /// Nested under a row's Price; all three amounts are nullable, so a row can send a price, a
    /// percentage discount, a currency discount, any mix of these, or none.
    /// </summary>
    [DataContract]
    public class CreateOrderRequestRowPriceData
    {
        [DataMember]
        public decimal? Price { get; set; }
        [DataMember]
        public decimal? DiscountPercent { get; set; }
        [DataMember]
        public decimal? DiscountCurrency { get; set; }
    }

    /// <summary>
    /// Returns the created order number as a long, whereas the request's DocumentNumber is an int.
    /// </summary>
    [DataContract]
    public class CreateOrderResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("nr")]
        public long Nr { get; set; }
    }

    #endregion


    #region GetCustomer

    /// <summary>
    /// Declares no members, so either serializer writes it as an empty object and by default
    /// ignores any incoming fields.
    /// </summary>
    [DataContract]
    public class GetCustomerResponseItem
    {
    }

    #endregion

    #region Generic

    /// <summary>
    /// Base of every request type here; subclasses inherit AccessKey, so each request's JSON
    /// carries accessKey next to its own members, and DataContractSerializer writes this base
    /// member before the derived ones.
    /// </summary>
    [DataContract]
    public class GenericRequest : IGenericRequest
    {
        [DataMember]
        [JsonProperty("accessKey")]
        public string AccessKey { get; set; }
    }

    /// <summary>
    /// Base of every response; its two members have no JsonProperty, so they appear in JSON as
    /// ErrorMessage and State in PascalCase, unlike the camelCase members most derived responses
    /// add.
    /// </summary>
    [DataContract]
    public class GenericResponse : IGenericResponse
    {
        [DataMember]
        public String ErrorMessage { get; set; }
        /// <summary>
        /// Non-nullable, so a response built without setting it reports 0.
        /// </summary>
        [DataMember]
        public Int32 State { get; set; }
    }

    #endregion

    #region GetArticleBookings
    [DataContract]
    public class GetArticleBookingsRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("articleNo")]
        public String ArticleNo { get; set; }
    }

    [DataContract]
    public class GetArticleBookingsResponse : GenericResponse
    {
        /// <summary>
        /// Starts Items empty so a response built in code can add bookings at once and serializes
        /// as an empty list rather than null. DataContractSerializer does not run constructors when
        /// reading, so a deserialized message without items still leaves Items null; Newtonsoft
        /// runs it and by default adds incoming items to this list.
        /// </summary>
        public GetArticleBookingsResponse()
        {
            Items = new List<GetArticleBookingResponseItem>();
        }
        [DataMember]
        [JsonProperty("items")]
        public List<GetArticleBookingResponseItem> Items { get; set; }
    }

    [DataContract]
    public class GetArticleBookingResponseItem
    {
        /// <summary>
        /// Quantity and DocumentNo are doubles, while article quantities elsewhere in these
        /// contracts use decimal.
        /// </summary>
        [DataMember]
        [JsonProperty("quantity")]
        public Double Quantity { get; set; }
        [DataMember]
        [JsonProperty("date")]
        public DateTime Date { get; set; }
        [DataMember]
        [JsonProperty("unit")]
        public String Unit { get; set; }
        [DataMember]
        [JsonProperty("documentNo")]
        public Double DocumentNo { get; set; }
    }
    #endregion

    #region GetArticle
    /// <summary>
    /// Asks for one article by number; IncludePrice is a nullable int, so null means no
    /// includePrice was sent, which differs from 0.
    /// </summary>
    [DataContract]
    public class GetArticleRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("nr")]
        public string Nr { get; set; }
        [DataMember]
        [JsonProperty("includePrice")]
        public Int32? IncludePrice { get; set; }
    }
    #endregion

    #region GetArticles
    /// <summary>
    /// Batch form: Nrs holds full GetArticleRequest objects, so each element also inherits its own
    /// accessKey and carries its own includePrice besides the batch-wide AccessKey and
    /// IncludePrices.
    /// </summary>
    [DataContract]
    public class GetArticlesRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("nrs")]
        public List<GetArticleRequest> Nrs { get; set; }
        [DataMember]
        [JsonProperty("includePrices")]
        public Int32? IncludePrices { get; set; }
    }
    #endregion

    #region GetArticleResponse
    /// <summary>
    /// One article's data; because it derives from GenericResponse, each element of
    /// GetArticlesResponse.Items carries its own ErrorMessage and State as well as those of the
    /// batch response.
    /// </summary>
    [DataContract]
    public class GetArticleResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("nr")]
        public string Nr { get; set; }
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
        [DataMember]
        [JsonProperty("name2")]
        public string Name2 { get; set; }
        [DataMember]
        [JsonProperty("barcode")]
        public string Barcode { get; set; }
        [DataMember]
        [JsonProperty("shortName")]
        public string ShortName { get; set; }
        [DataMember]
        [JsonProperty("sortCode")]
        public string SortCode { get; set; }
        [DataMember]
        [JsonProperty("remark1")]
        public string Remark1 { get; set; }
        [DataMember]
        [JsonProperty("remark2")]
        public string Remark2 { get; set; }
        [DataMember]
        [JsonProperty("unit")]
        public string Unit { get; set; }
        [DataMember]
        [JsonProperty("stockPlace")]
        public string StockPlace { get; set; }
        [DataMember]
        [JsonProperty("lastPurchasePrice")]
        public Decimal? LastPurchasePrice { get; set; }
        [DataMember]
        [JsonProperty("mainSupplierNo")]
        public string MainSupplierNo { get; set; }
        [DataMember]
        [JsonProperty("qtyInventoried")]
        public Decimal? QtyInventoried { get; set; }
        [DataMember]
        [JsonProperty("qtyDisposable")]
        public Decimal? QtyDisposable { get; set; }
        [DataMember]
        [JsonProperty("qtyInStock")]
        public Decimal? QtyInStock { get; set; }
        [DataMember]
        [JsonProperty("qtyOrderedInStock")]
        public Decimal? QtyOrderedInStock { get; set; }
        [DataMember]
        [JsonProperty("calcInPrice")]
        public Decimal? CalcInPrice { get; set; }
        [DataMember]
        [JsonProperty("calcShipping")]
        public Decimal? CalcShipping { get; set; }
        [DataMember]
        [JsonProperty("calcOther")]
        public Decimal? CalcOther { get; set; }
        /// <summary>
        /// Carried as sent; nothing here derives it from CalcInPrice, CalcShipping and CalcOther.
        /// </summary>
        [DataMember]
        [JsonProperty("calcTotal")]
        public Decimal? CalcTotal { get; set; }
        /// <summary>
        /// One entry per price list; no initializer, so it is null when the JSON omits prices,
        /// which differs from an empty list.
        /// </summary>
        [DataMember]
        [JsonProperty("prices")]
        public List<GetArticlePriceItem> Prices { get; set; }
        /// <summary>
        /// The only non-nullable number in this class: a missing weight reads as 0, while the other
        /// quantities, costs and package counts stay null.
        /// </summary>
        [DataMember]
        [JsonProperty("weight")]
        public Decimal Weight { get; set; }
        [DataMember]
        [JsonProperty("itemsInPackage")]
        public Double? ItemsInPackage { get; set; }
        [DataMember]
        [JsonProperty("itemsOnPallet")]
        public Double? ItemsOnPallet { get; set; }
        [DataMember]
        [JsonProperty("packageBarcode")]
        public string PackageBarcode { get; set; }
        [DataMember]
        [JsonProperty("palletBarcode")]
        public string PalletBarcode { get; set; }
    }
    #endregion

    #region GetArticlesResponse
    [DataContract]
    public class GetArticlesResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("items")]
        public List<GetArticleResponse> Items { get; set; }
    }
    #endregion

    #region GetArticlePriceResponseItem
    /// <summary>
    /// Pairs a price with the price list it belongs to; the price is nullable, so an entry can name
    /// a list without an amount.
    /// </summary>
    [DataContract]
    public class GetArticlePriceItem
    {
        [DataMember]
        [JsonProperty("price")]
        public Decimal? Price { get; set; }
        [DataMember]
        [JsonProperty("pricelist")]
        public string Pricelist { get; set; }
    }
    #endregion

    #region GetArticlesAndArticleGroups

    [DataContract]
    public class GetArticlesAndArticleGroupsRequest : GenericRequest
    {
        /// <summary>
        /// Nullable, so null means no articleModes was sent, which differs from 0.
        /// </summary>
        [DataMember]
        [JsonProperty("articleModes")]
        public Int32? ArticleModes { get; set; }
    }

    /// <summary>
    /// Returns groups as an array, each group holding its own article array, so the hierarchy is
    /// group then article; the element types carry no JsonProperty, so their members appear in JSON
    /// under PascalCase names.
    /// </summary>
    [DataContract]
    public class GetArticlesAndArticleGroupsResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("articleGroups")]
        public GetArticlesAndArticleGroupsRequestArticleGroup[] ArticleGroups { get; set; }
    }

    /// <summary>
    /// Each article also names its ArticleGroup as a string, in addition to sitting inside a
    /// group's Articles array.
    /// </summary>
    [DataContract]
    public class GetArticlesAndArticleGroupsRequestArticle
    {
        [DataMember]
        public String ArticleNo { get; set; }
        [DataMember]
        public String ArticleGroup { get; set; }
        [DataMember]
        public String Description { get; set; }
    }

    /// <summary>
    /// Articles has no initializer, so a group read without an Articles member has a null array
    /// rather than an empty one.
    /// </summary>
    [DataContract]
    public class GetArticlesAndArticleGroupsRequestArticleGroup
    {
        [DataMember]
        public String Code { get; set; }
        [DataMember]
        public String Description { get; set; }
        [DataMember]
        public GetArticlesAndArticleGroupsRequestArticle[] Articles { get; set; }
    }

    #endregion

    #region GetCompanyInfo

    /// <summary>
    /// Adds no members, so the request consists only of the inherited accessKey.
    /// </summary>
    [DataContract]
    public class GetCompanyInfoRequest : GenericRequest
    {
    }

    [DataContract]
    public class GetCompanyInfoResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("companyName")]
        public string CompanyName { get; set; }
        [DataMember]
        [JsonProperty("orgnr")]
        public string Orgnr { get; set; }
        [DataMember]
        [JsonProperty("telephoneNr")]
        public string TelephoneNr { get; set; }
    }

    #endregion

    #region GetContacts

    [DataContract]
    public class GetContactsRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("customerNr")]
        public string CustomerNr { get; set; }
    }

    /// <summary>
    /// ContactsItems has no initializer, so it is null when the JSON omits contactsItems.
    /// </summary>
    [DataContract]
    public class GetContactsResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("contactsItems")]
        public List<GetContactsItem> ContactsItems { get; set; }
    }

    [DataContract]
    public class GetContactsItem
    {
        [DataMember]
        [JsonProperty("sign")]
        public string Sign { get; set; }
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
        [DataMember]
        [JsonProperty("customerNr")]
        public string CustomerNr { get; set; }
        [DataMember]
        [JsonProperty("email")]
        public string Email { get; set; }
    }

    #endregion

    #region Get Customer Address


    /// <summary>
    /// Nr has no JsonProperty, so unlike the camelCase nr of GetArticleRequest it appears in JSON
    /// as Nr.
    /// </summary>
    [DataContract]
    public class GetCustomerAddressRequest : GenericRequest
    {
        [DataMember]
        public String Nr { get; set; }
    }

    [DataContract]
    public class GetCustomerAddressResponse : GenericResponse
    {
        /// <summary>
        /// Starts Items empty for the same reason as the bookings response: a response built in
        /// code serializes an empty list, but DataContractSerializer skips this constructor when
        /// reading, so a message without Items still yields null.
        /// </summary>
        public GetCustomerAddressResponse()
        {
            Items = new List<GetCustomerAddressResponseItem>();
        }
        /// <summary>
        /// No JsonProperty, so the JSON member is Items in PascalCase, unlike the items name on the
        /// bookings response.
        /// </summary>
        [DataMember]
        public List<GetCustomerAddressResponseItem> Items { get; set; }
    }

    #endregion
}
