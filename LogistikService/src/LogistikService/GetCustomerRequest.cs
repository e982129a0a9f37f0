/*
 * Request for a single customer, identified by the string Nr, which is sent as the JSON property
 * nr.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService {

	[DataContractAttribute]
	public class GetCustomerRequest : GenericRequest {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("nr")]
		public string Nr {
			get;
			set;
		}
	}
}
