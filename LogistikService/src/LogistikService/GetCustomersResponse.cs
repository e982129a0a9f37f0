/*
 * Customer records returned by the customer calls: GetCustomerResponse holds one customer's fields
 * and GetCustomersResponse wraps a list of them. Both derive from GenericResponse, so each record
 * in the list also carries the base response members. The record's members have no JsonProperty
 * attributes, so under DataContract serialization their names go out exactly as written, in
 * lowercase.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LogistikService {
	[DataContractAttribute]
	public class GetCustomerResponse : GenericResponse {

		[DataMemberAttribute()]
		public string kundnr {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string namn {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string kortnamn {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string postadress {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string postadress2 {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string postnr {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string ort {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string land {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string landkod {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string telefon {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string telefon2 {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string fax {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string levnamn {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string levadress {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string levadress2 {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string levpostnr {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string levort {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string levland {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string levlandkod {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string kontaktperson {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string epost {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string sortbegr {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string orgnr {
			get;
			set;
		}

		/// <summary>
		/// fordran and kreditlimit are double, while avstand and restid further down are decimal;
		/// all numeric members are non-nullable, so a missing value reads as 0 and cannot be told
		/// apart from a real 0.
		/// </summary>
		[DataMemberAttribute()]
		public double fordran {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string prislista {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string rabattavtal {
			get;
			set;
		}

		[DataMemberAttribute()]
		public double kreditlimit {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string rating {
			get;
			set;
		}

		/// <summary>
		/// ratingnr is an int kept beside the string rating, and nothing in this type keeps the two
		/// consistent.
		/// </summary>
		[DataMemberAttribute()]
		public int ratingnr {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string betvillk {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string levvillk {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string levsatt {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string speditor {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string sprak {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string valuta {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string mobilnr {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string saeljare_kod {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string projekt {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string resenhet {
			get;
			set;
		}

		/// <summary>
		/// restnotera_ej is a non-nullable bool, so it reads as false when no value was given.
		/// </summary>
		[DataMemberAttribute()]
		public bool restnotera_ej {
			get;
			set;
		}

		[DataMemberAttribute()]
		public decimal avstand {
			get;
			set;
		}

		[DataMemberAttribute()]
		public decimal restid {
			get;
			set;
		}

		[DataMemberAttribute()]
		public string erelektronisk_referenskod {
			get;
			set;
		}
	}

	[DataContractAttribute]
	public class GetCustomersResponse : GenericResponse {

		public GetCustomersResponse()
		{
			// Items starts as an empty list so an empty result serializes as an empty collection
			// rather than null, unless something assigns null; DataContractSerializer skips
			// constructors when it deserializes, so this default does not hold for objects it
			// reads.
			this.Items = new List<GetCustomerResponse>();
		}

		[DataMemberAttribute()]
		public List<GetCustomerResponse> Items {
			get;
			set;
		}
	}
}
