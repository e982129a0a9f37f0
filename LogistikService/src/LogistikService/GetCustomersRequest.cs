/*
 * Batch form of GetCustomerRequest: a list of single-customer requests that stays null until set,
 * because it has no initializer.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LogistikService {
	[DataContractAttribute]
	public class GetCustomersRequest : GenericRequest {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("items")]
		public List<GetCustomerRequest> Items
		{
			get;
			set;
		}
	}
}
