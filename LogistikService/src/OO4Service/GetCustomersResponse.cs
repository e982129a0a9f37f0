/*
 * Describes a batch of customer records returned to callers: GetCustomersResponse wraps a list of
 * GetCustomerResponse items, and each item is itself a GenericResponse. Property names are lower
 * case, so XML element names match the JSON keys except on Items, which is items in JSON. Most
 * fields are plain strings. A few numeric and flag members are non-nullable, so their defaults
 * cannot be told apart from real values.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class GetCustomersResponse : GenericResponse
    {
        /// <summary>
        /// Starting with an empty list lets code add items without a null check. Newtonsoft.Json
        /// calls this constructor and by default fills the existing list. DataContractSerializer
        /// skips constructors, so an instance it reads from XML with no Items element keeps null.
        /// </summary>
        public GetCustomersResponse()
        {
            Items = new List<GetCustomerResponse>();
        }

        /// <summary>
        /// The XML element keeps the name Items while JSON uses items. Newtonsoft.Json matches keys
        /// case-insensitively when reading, so Items is also accepted.
        /// </summary>
        [DataMember]
        [JsonProperty("items")]
        public List<GetCustomerResponse> Items { get; set; }
    }

    /// <summary>
    /// Each customer inherits from GenericResponse, so a serialized item also carries the base
    /// class members, and DataContractSerializer writes those before the members declared here.
    /// </summary>
    [DataContract]
    public class GetCustomerResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("kundnr")]
        public string kundnr { get; set; }
        [DataMember]
        [JsonProperty("namn")]
        public string namn { get; set; }
        [DataMember]
        [JsonProperty("kortnamn")]
        public string kortnamn { get; set; }
        [DataMember]
        [JsonProperty("postadress")]
        public string postadress { get; set; }
        [DataMember]
        [JsonProperty("postadress2")]
        public string postadress2 { get; set; }
        [DataMember]
        [JsonProperty("postnr")]
        public string postnr { get; set; }
        [DataMember]
        [JsonProperty("ort")]
        public string ort { get; set; }
        [DataMember]
        [JsonProperty("land")]
        public string land { get; set; }
        [DataMember]
        [JsonProperty("landkod")]
        public string landkod { get; set; }
        [DataMember]
        [JsonProperty("telefon")]
        public string telefon { get; set; }
        [DataMember]
        [JsonProperty("telefon2")]
        public string telefon2 { get; set; }
        [DataMember]
        [JsonProperty("fax")]
        public string fax { get; set; }
        [DataMember]
        [JsonProperty("levnamn")]
        public string levnamn { get; set; }
        [DataMember]
        [JsonProperty("levadress")]
        public string levadress { get; set; }
        [DataMember]
        [JsonProperty("levadress2")]
        public string levadress2 { get; set; }
        [DataMember]
        [JsonProperty("levpostnr")]
        public string levpostnr { get; set; }
        [DataMember]
        [JsonProperty("levort")]
        public string levort { get; set; }
        [DataMember]
        [JsonProperty("levland")]
        public string levland { get; set; }
        [DataMember]
        [JsonProperty("levlandkod")]
        public string levlandkod { get; set; }
        [DataMember]
        [JsonProperty("kontaktperson")]
        public string kontaktperson { get; set; }
        [DataMember]
        [JsonProperty("epost")]
        public string epost { get; set; }
        [DataMember]
        [JsonProperty("sortbegr")]
        public string sortbegr { get; set; }
        [DataMember]
        [JsonProperty("orgnr")]
        public string orgnr { get; set; }
        /// <summary>
        /// As doubles, fordran and kreditlimit hold binary floating-point values, and a missing
        /// JSON key leaves 0, the same as a real zero.
        /// </summary>
        [DataMember]
        [JsonProperty("fordran")]
        public double fordran { get; set; }
        [DataMember]
        [JsonProperty("prislista")]
        public string prislista { get; set; }
        [DataMember]
        [JsonProperty("rabattavtal")]
        public string rabattavtal { get; set; }
        [DataMember]
        [JsonProperty("kreditlimit")]
        public double kreditlimit { get; set; }
        [DataMember]
        [JsonProperty("rating")]
        public string rating { get; set; }
        /// <summary>
        /// ratingnr is an int kept beside the string rating, and it reads as 0 when its key is
        /// missing.
        /// </summary>
        [DataMember]
        [JsonProperty("ratingnr")]
        public int ratingnr { get; set; }
        [DataMember]
        [JsonProperty("betvillk")]
        public string betvillk { get; set; }
        [DataMember]
        [JsonProperty("levvillk")]
        public string levvillk { get; set; }
        [DataMember]
        [JsonProperty("levsatt")]
        public string levsatt { get; set; }
        [DataMember]
        [JsonProperty("speditor")]
        public string speditor { get; set; }
        [DataMember]
        [JsonProperty("sprak")]
        public string sprak { get; set; }
        [DataMember]
        [JsonProperty("valuta")]
        public string valuta { get; set; }
        [DataMember]
        [JsonProperty("mobilnr")]
        public string mobilnr { get; set; }
        [DataMember]
        [JsonProperty("saeljare_kod")]
        public string saeljare_kod { get; set; }
        [DataMember]
        [JsonProperty("projekt")]
        public string projekt { get; set; }
        [DataMember]
        [JsonProperty("resenhet")]
        public string resenhet { get; set; }
        /// <summary>
        /// A missing restnotera_ej reads as false, and avstand and restid below default to 0,
        /// because none of these value types is nullable.
        /// </summary>
        [DataMember]
        [JsonProperty("restnotera_ej")]
        public bool restnotera_ej { get; set; }
        [DataMember]
        [JsonProperty("avstand")]
        public decimal avstand { get; set; }
        [DataMember]
        [JsonProperty("restid")]
        public decimal restid { get; set; }
        [DataMember]
        [JsonProperty("erelektronisk_referenskod")]
        public string erelektronisk_referenskod { get; set; }

    }



}
