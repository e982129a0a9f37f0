/*
 * Request for the dispatch-note print data of one order, with extra settings passed as an array of
 * string key/value pairs.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService {

	[DataContractAttribute]
	public class GetDispatchNotePrintDataRequest : GenericRequest {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("orderNo")]
		public long OrderNo {
			get;
			set;
		}

		/// <summary>
		/// Parameters has no initializer and is null until set, and the array type does not stop
		/// two entries from sharing a key.
		/// </summary>
		[DataMemberAttribute()]
		[JsonPropertyAttribute("parameters")]
		public GetDispatchNotePrintDataRequestParameter[] Parameters {
			get;
			set;
		}
	}

	[DataContractAttribute]
	public class GetDispatchNotePrintDataRequestParameter {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("key")]
		public string Key {
			get;
			set;
		}

		[DataMemberAttribute()]
		[JsonPropertyAttribute("value")]
		public string Value {
			get;
			set;
		}
	}
}
