/*
 * Response listing dispatchers, each with a code, a name and an OurCustomerNo value, all of them
 * strings.
 */
using System.Runtime.Serialization;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LogistikService {
	[DataContractAttribute]
	public class GetDispatchersResponse : GenericResponse {

		/// <summary>
		/// Items has no initializer, unlike the country-code and customer responses, so it is null
		/// until set.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("items")]
		public List<GetDispatchersResponseItem> Items {
			get;
			set;
		}
	}

	[DataContractAttribute]
	public class GetDispatchersResponseItem {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("code")]
		public string Code {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("name")]
		public string Name {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("ourCustomerNo")]
		public string OurCustomerNo {
			get;
			set;
		}
	}
}
