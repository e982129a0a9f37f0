/*
 * Carries one customer's address and phone details as a data contract whose thirteen string
 * members are all marked DataMember. Without JsonProperty attributes, JSON and XML both use the
 * property names exactly as written.
 */
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class GetCustomerAddressResponseItem 
    {
        /// <summary>
        /// DataContractSerializer writes these members in alphabetical order rather than
        /// declaration order, and it expects that order when reading XML.
        /// </summary>
        [DataMember]
        public string CustomerNo { get; set; }
        [DataMember]
        public string Address1 { get; set; }
        [DataMember]
        public string Address2 { get; set; }
        [DataMember]
        public string VisitingAddress { get; set; }
        [DataMember]
        public string City { get; set; }
        [DataMember]
        public string Zip { get; set; }
        [DataMember]
        public string CountryCode { get; set; }
        [DataMember]
        public string CountryPlain { get; set; }
        [DataMember]
        public string Eanloc { get; set; }
        [DataMember]
        public string Fax { get; set; }
        [DataMember]
        public string Phone1 { get; set; }
        [DataMember]
        public string Phone2 { get; set; }
        [DataMember]
        public string Phone3 { get; set; }
    }




}
