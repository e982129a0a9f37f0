/*
 * Request for one delivery order, identified by the long OrderNo, which is sent as the JSON
 * property orderNo.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService {

	[DataContractAttribute]
	public class GetDeliveryOrderRequest : GenericRequest {

		[DataMemberAttribute()]
		[JsonPropertyAttribute("orderNo")]
		public long OrderNo {
			get;
			set;
		}
	}
}
