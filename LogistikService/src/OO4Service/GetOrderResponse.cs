/*
 * Models a full order sent back to the caller: GetOrderResponse pairs one OrderHead with an array
 * of OrderRow, and OrderHead nests a TaxReduction that holds an array of TaxReductionItem. Every
 * member is opted in with DataMember and given an explicit JSON key. Each key equals its property
 * name, apart from the first-letter case on a few, so the JSON and XML shapes match closely. Most
 * flags, counts and dates are non-nullable value types, so a key left out of incoming JSON
 * silently becomes false, 0 or DateTime.MinValue.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class GetOrderResponse : GenericResponse
    {
        /// <summary>
        /// No constructor sets OrderHead or OrderRows, so either one can be null when the producer
        /// omits it or the incoming data lacks it.
        /// </summary>
        [DataMember]
        [JsonProperty("orderHead")]
        public OrderHead OrderHead { get; set; }

        /// <summary>
        /// This is a fixed-length array, so adding a row means building a new array rather than
        /// appending to this one.
        /// </summary>
        [DataMember]
        [JsonProperty("orderRows")]
        public OrderRow[] OrderRows { get; set; }
    }


    /// <summary>
    /// Holds the order header fields. The bool members, rating, ordernr and the four int document
    /// numbers below are non-nullable, so 0 or false may mean either an absent value or a real one.
    /// </summary>
    [DataContract]
    public class OrderHead
    {
        [DataMember]
        [JsonProperty("adress")]
        public string adress { get; set; }
        [DataMember]
        [JsonProperty("adress2")]
        public string adress2 { get; set; }
        [DataMember]
        [JsonProperty("betalvillkor")]
        public string betalvillkor { get; set; }
        [DataMember]
        [JsonProperty("ej_klar")]
        public bool ej_klar { get; set; }
        [DataMember]
        [JsonProperty("epost")]
        public string epost { get; set; }
        [DataMember]
        [JsonProperty("erref")]
        public string erref { get; set; }
        [DataMember]
        [JsonProperty("ertordernr")]
        public string ertordernr { get; set; }
        [DataMember]
        [JsonProperty("fakturerad")]
        public bool fakturerad { get; set; }
        [DataMember]
        [JsonProperty("fax")]
        public string fax { get; set; }
        [DataMember]
        [JsonProperty("foljesedel")]
        public bool foljesedel { get; set; }
        [DataMember]
        [JsonProperty("kundnr")]
        public string kundnr { get; set; }
        [DataMember]
        [JsonProperty("land")]
        public string land { get; set; }
        [DataMember]
        [JsonProperty("landkod")]
        public string landkod { get; set; }
        [DataMember]
        [JsonProperty("levadress")]
        public string levadress { get; set; }
        [DataMember]
        [JsonProperty("levadress2")]
        public string levadress2 { get; set; }
        /// <summary>
        /// levdatum is a non-nullable DateTime, so an order without that value serializes as
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember]
        [JsonProperty("levdatum")]
        public DateTime levdatum { get; set; }
        [DataMember]
        [JsonProperty("leveranssatt")]
        public string leveranssatt { get; set; }
        [DataMember]
        [JsonProperty("leveransvillkor")]
        public string leveransvillkor { get; set; }
        [DataMember]
        [JsonProperty("levererad")]
        public bool levererad { get; set; }
        [DataMember]
        [JsonProperty("levland")]
        public string levland { get; set; }
        [DataMember]
        [JsonProperty("levlandkod")]
        public string levlandkod{ get; set; }
        [DataMember]
        [JsonProperty("levnamn")]
        public string levnamn { get; set; }
        [DataMember]
        [JsonProperty("levort")]
        public string levort { get; set; }
        [DataMember]
        [JsonProperty("levpostnr")]
        public string levpostnr { get; set; }
        [DataMember]
        [JsonProperty("levsatt")]
        public string levsatt { get; set; }
        [DataMember]
        [JsonProperty("makulerad")]
        public bool makulerad { get; set; }
        [DataMember]
        [JsonProperty("ordererkannande")]
        public bool ordererkannande { get; set; }
        /// <summary>
        /// ordernr is a long here, matching GetOrderRequest.OrderNr, while fakturanr and the other
        /// document numbers below are int.
        /// </summary>
        [DataMember]
        [JsonProperty("ordernr")]
        public long ordernr { get; set; }
        [DataMember]
        [JsonProperty("ort")]
        public string ort { get; set; }
        [DataMember]
        [JsonProperty("plocklista")]
        public bool plocklista { get; set; }
        [DataMember]
        [JsonProperty("postnr")]
        public string postnr { get; set; }
        [DataMember]
        [JsonProperty("projekt")]
        public string projekt { get; set; }
        /// <summary>
        /// rating is an int here but a string on GetCustomerResponse, so values cannot be copied
        /// between the two without conversion.
        /// </summary>
        [DataMember]
        [JsonProperty("rating")]
        public int rating { get; set; }
        [DataMember]
        [JsonProperty("resultatenhet")]
        public string resultatenhet { get; set; }
        [DataMember]
        [JsonProperty("saljare")]
        public string saljare { get; set; }
        [DataMember]
        [JsonProperty("saljare_kod")]
        public string saljare_kod { get; set; }
        [DataMember]
        [JsonProperty("varref")]
        public string varref { get; set; }
        [DataMember]
        [JsonProperty("bcc")]
        public string bcc { get; set; }
        [DataMember]
        [JsonProperty("fakturanr")]
        public int fakturanr { get; set; }
        [DataMember]
        [JsonProperty("offertnr")]
        public int offertnr { get; set; }
        [DataMember]
        [JsonProperty("restordernr")]
        public int restordernr { get; set; }
        [DataMember]
        [JsonProperty("ursrprorder")]
        public int ursrprorder { get; set; }
        [DataMember]
        [JsonProperty("skatterabatt")]
        public bool skatterabatt { get; set; }
        /// <summary>
        /// sktrbtpersoner is a nested TaxReduction object and may be null. It is set separately
        /// from the skatterabatt flag above, and nothing here keeps the two in step.
        /// </summary>
        [DataMember]
        [JsonProperty("sktrbtpersoner")]
        public TaxReduction sktrbtpersoner { get; set; }
        [DataMember]
        [JsonProperty("erelektronisk_referenskod")]
        public string erelektronisk_referenskod { get; set; }
        [DataMember]
        [JsonProperty("valuta")]
        public string valuta { get; set; }
        [DataMember]
        [JsonProperty("extradokument")]
        public bool extradokument { get; set; }
        [DataMember]
        [JsonProperty("anteckning")]
        public string anteckning { get; set; }
        [DataMember]
        [JsonProperty("speditor")]
        public string speditor { get; set; }

    }

    /// <summary>
    /// Holds an array of TaxReductionItem entries alongside two strings and two flags, nested
    /// inside OrderHead.
    /// </summary>
    [DataContract]
    public class TaxReduction
    {
        [DataMember]
        [JsonProperty("items")]
        public TaxReductionItem[] Items { get; set; }
        [DataMember]
        [JsonProperty("isROT")]
        public bool IsROT { get; set; }
        [DataMember]
        [JsonProperty("fastighetsBeteckning")]
        public string FastighetsBeteckning { get; set; }
        [DataMember]
        [JsonProperty("bostadsrattsOrgNo")]
        public string BostadsrattsOrgNo { get; set; }
        /// <summary>
        /// Despite its name, Ignore is an ordinary serialized flag. JsonProperty("ignore") only
        /// names the key and does not make Newtonsoft.Json skip the member, as JsonIgnore would.
        /// </summary>
        [DataMember]
        [JsonProperty("ignore")]
        public bool Ignore { get; set; }
    }

    [DataContract]
    public class TaxReductionItem
    {
        [DataMember]
        [JsonProperty("organisationNo")]
        public string OrganisationNo { get; set; }
        [DataMember]
        [JsonProperty("text")]
        public string Text { get; set; }
        /// <summary>
        /// Amount is decimal, unlike the double prices and quantities in OrderRow, so it keeps
        /// exact base-10 values.
        /// </summary>
        [DataMember]
        [JsonProperty("amount")]
        public decimal Amount { get; set; }
    }


    /// <summary>
    /// Holds one order line with article, quantity, date, text, price and discount fields. The
    /// numbers are double except rabatttyp and befintligtradnr, which are int.
    /// </summary>
    [DataContract]
    public class OrderRow
    {
        [DataMember]
        [JsonProperty("artnr")]
        public string artnr { get; set; }
        [DataMember]
        [JsonProperty("antal")]
        public double antal { get; set; }
        /// <summary>
        /// levdag, like levdatum on the head, is a non-nullable DateTime and reads as
        /// DateTime.MinValue when left out.
        /// </summary>
        [DataMember]
        [JsonProperty("levdag")]
        public DateTime levdag { get; set; }
        [DataMember]
        [JsonProperty("textrad")]
        public bool textrad { get; set; }
        [DataMember]
        [JsonProperty("text")]
        public string text { get; set; }
        [DataMember]
        [JsonProperty("pris")]
        public double pris { get; set; }
        [DataMember]
        [JsonProperty("egetpris")]
        public bool egetpris { get; set; }
        [DataMember]
        [JsonProperty("rabatt")]
        public double rabatt { get; set; }
        [DataMember]
        [JsonProperty("rabatttyp")]
        public int rabatttyp { get; set; }
        [DataMember]
        [JsonProperty("befintligtradnr")]
        public int befintligtradnr { get; set; }
        [DataMember]
        [JsonProperty("restnotera_ej")]
        public bool restnotera_ej { get; set; }
        [DataMember]
        [JsonProperty("ursprpris")]
        public double ursprpris { get; set; }
        [DataMember]
        [JsonProperty("arbetskostnad")]
        public bool arbetskostnad { get; set; }
        /// <summary>
        /// levantal is the only nullable number on the row, so an absent value stays null instead
        /// of turning into 0 as antal does.
        /// </summary>
        [DataMember]
        [JsonProperty("levantal")]
        public double? levantal { get; set; }
        [DataMember]
        [JsonProperty("enhet")]
        public string enhet { get; set; }

    }
}
