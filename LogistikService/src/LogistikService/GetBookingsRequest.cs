/*
 * Search request that adds paging values; Skip and Take are nullable int, so null means no value
 * was sent, which is distinct from 0.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService {

	[DataContractAttribute]
	public class GetBookingsRequest : GenericSearchRequest {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("skip")]
		public int? Skip {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("take")]
		public int? Take {
			get;
			set;
		}
	}
}
