/*
 * Data contracts for a customer search result: a response that holds a list of customer rows. The
 * list is named "items" in JSON, but the row class has no JsonProperty attributes, so its members
 * keep their C# names, a mix of capitalized names and lowercase ones.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class SearchCustomerResponse : GenericResponse
    {
        /// <summary>
        /// Starts Items as an empty list for responses built in code. Data contract deserialization
        /// skips this constructor.
        /// </summary>
        public SearchCustomerResponse()
        {
            Items = new List<SearchCustomerResponseItem>();
        }

        [DataMember]
        [JsonProperty("items")]
        public List<SearchCustomerResponseItem> Items { get; set; }
    }

    /// <summary>
    /// None of these members sets an Order, so the data contract serializer writes them in ordinal
    /// alphabetical order, and Name and Nr come before the lowercase members.
    /// </summary>
    [DataContract]
    public class SearchCustomerResponseItem
    {
        /// <summary>
        /// This is a public field, not a property. It is still serialized because it carries
        /// DataMember.
        /// </summary>
        [DataMember]
        public bool restnotera_ej;
        [DataMember]
        public string Nr { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string orgnr { get; set; }
        [DataMember]
        public string kundnr { get; set; }
        [DataMember]
        public string namn { get; set; }
        [DataMember]
        public string kortnamn { get; set; }
        [DataMember]
        public string postadress { get; set; }
        [DataMember]
        public string postadress2 { get; set; }
        [DataMember]
        public string postnr { get; set; }
        [DataMember]
        public string ort { get; set; }
        [DataMember]
        public string land { get; set; }
        [DataMember]
        public string landkod { get; set; }
        [DataMember]
        public string telefon { get; set; }
        [DataMember]
        public string telefon2 { get; set; }
        [DataMember]
        public string mobilnr { get; set; }
        [DataMember]
        public string fax { get; set; }
        /// <summary>
        /// The lev-prefixed members repeat the postal address set (postadress, postadress2, postnr,
        /// ort, land, landkod) as a second, separate address block.
        /// </summary>
        [DataMember]
        public string levnamn { get; set; }
        [DataMember]
        public string levadress { get; set; }
        [DataMember]
        public string levadress2 { get; set; }
        [DataMember]
        public string levpostnr { get; set; }
        [DataMember]
        public string levort { get; set; }
        [DataMember]
        public string levland { get; set; }
        [DataMember]
        public string levlandkod { get; set; }
        [DataMember]
        public string kontaktperson { get; set; }
        [DataMember]
        public string epost { get; set; }
        [DataMember]
        public string sortbegr { get; set; }
        [DataMember]
        public string prislista { get; set; }
        [DataMember]
        public string rabattavtal { get; set; }
        [DataMember]
        public string levsatt { get; set; }
        [DataMember]
        public string saeljare_kod { get; set; }
        /// <summary>
        /// These numeric members are not nullable, so a value that was never set reads as 0 and
        /// cannot be told apart from a real zero.
        /// </summary>
        [DataMember]
        public int ratingnr { get; set; }
        [DataMember]
        public string valuta { get; set; }
        [DataMember]
        public string betvillk { get; set; }
        [DataMember]
        public string levvillk { get; set; }
        [DataMember]
        public string sprak { get; set; }
        [DataMember]
        public string projekt { get; set; }
        [DataMember]
        public string resenhet { get; set; }
        [DataMember]
        public string erelektronisk_referenskod { get; set; }
        [DataMember]
        public double fordran { get; set; }
        [DataMember]
        public double kreditlimit { get; set; }
        [DataMember]
        public int avstand { get; set; }
        [DataMember]
        public int restid { get; set; }
    }
}
