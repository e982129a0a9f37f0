/*
 * Response for the accounts call, holding two arrays: one of account years, each with start and
 * end dates and a locked flag, and one of account items, each with an id, text and active flag.
 * Both types carry a string YearId, which is the only field the two arrays share, and nothing here
 * checks that an item's YearId matches any year.
 */
using System.Runtime.Serialization;
using System;
using Newtonsoft.Json;

namespace LogistikService {

	[DataContractAttribute]
	public class GetAccountsResponse : GenericResponse {

		/// <summary>
		/// Neither array has an initializer, so both stay null until they are set.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("accountYears")]
		public GetAccountsResponseYears[] AccountYears {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("accounts")]
		public GetAccountsResponseItem[] Accounts {
			get;
			set;
		}
	}

	[DataContractAttribute]
	public class GetAccountsResponseYears {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("yearId")]
		public string YearId {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("startDate")]
		public DateTime StartDate {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("endDate")]
		public DateTime EndDate {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("locked")]
		public bool Locked {
			get;
			set;
		}
	}

	[DataContractAttribute]
	public class GetAccountsResponseItem {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("id")]
		public string Id {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("yearId")]
		public string YearId {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("text")]
		public string Text {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("active")]
		public bool Active {
			get;
			set;
		}
	}
}
