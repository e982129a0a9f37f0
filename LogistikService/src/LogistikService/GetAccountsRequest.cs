/*
 * Request for accounts, sent with an activeOnly flag and a Date that is nullable, so a request may
 * carry no date at all.
 */
using System.Runtime.Serialization;
using System;
using Newtonsoft.Json;

namespace LogistikService {

	[DataContractAttribute]
	public class GetAccountsRequest : GenericRequest {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("activeOnly")]
		public bool ActiveOnly {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("date")]
		public DateTime? Date {
			get;
			set;
		}
	}
}
