/*
 * Request contract for the customer fields an update sends. It holds the Nr value, phone, fax and
 * e-mail, a postal address, a separate delivery address, and commercial settings such as price
 * list, currency, terms and credit limit. Its JSON names are camel case and differ from the
 * lowercase member names in SearchCustomerResponseItem, so the two contracts share no member
 * names.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class UpdateCustomerRequest : GenericRequest
    {
        /// <summary>
        /// Every member is a string or a nullable decimal, so any field missing from the request
        /// reads as null.
        /// </summary>
        [DataMember]
        [JsonProperty("nr")]
        public string Nr { get; set; }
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
        /// <summary>
        /// The Delivery members form a second address block that parallels Address through Country.
        /// </summary>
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
        /// The C# name has an underscore, but the JSON name is electronicReference.
        /// </summary>
        [DataMember]
        [JsonProperty("electronicReference")]
        public string Electronic_Reference { get; set; }
        [DataMember]
        [JsonProperty("pricelist")]
        public string Pricelist { get; set; }
        [DataMember]
        [JsonProperty("profitCentre")]
        public string ProfitCentre { get; set; }
        [DataMember]
        [JsonProperty("project")]
        public string Project { get; set; }
        [DataMember]
        [JsonProperty("seller")]
        public string Seller { get; set; }
        [DataMember]
        [JsonProperty("currency")]
        public string Currency { get; set; }
        [DataMember]
        [JsonProperty("dispatcher")]
        public string Dispatcher { get; set; }
        /// <summary>
        /// CreditLimit is a nullable decimal, whereas kreditlimit in the customer search row is a
        /// non-nullable double.
        /// </summary>
        [DataMember]
        [JsonProperty("creditLimit")]
        public decimal? CreditLimit { get; set; }
        [DataMember]
        [JsonProperty("remark1")]
        public string Remark1 { get; set; }
        [DataMember]
        [JsonProperty("termsOfPayment")]
        public string TermsOfPayment { get; set; }
        [DataMember]
        [JsonProperty("termsOfDelivery")]
        public string TermsOfDelivery { get; set; }
        [DataMember]
        [JsonProperty("wayOfDelivery")]
        public string WayOfDelivery { get; set; }
        [DataMember]
        [JsonProperty("sortOrder")]
        public string SortOrder { get; set; }
        [DataMember]
        [JsonProperty("organisationNo")]
        public string OrganisationNo { get; set; }
        /// <summary>
        /// Name and ShortName come last in the class, but none of the members sets an Order, so the
        /// data contract serializer still sorts all of them alphabetically.
        /// </summary>
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
        [DataMember]
        [JsonProperty("shortName")]
        public string ShortName { get; set; }
        [DataMember]
        [JsonProperty("reference")]
        public string Reference { get; set; }
    }
}
