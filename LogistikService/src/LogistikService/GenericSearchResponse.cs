/*
 * Response for a search call: besides the base response it returns a search message and two long
 * counts, hitCount and totalCount, under camel-case JSON names set by JsonProperty.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService {
	[DataContractAttribute]
	public class GenericSearchResponse : GenericResponse {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("searchMessage")]
		public string SearchMessage {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("hitCount")]
		public long HitCount {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("totalCount")]
		public long TotalCount {
			get;
			set;
		}
	}
}
