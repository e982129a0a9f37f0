/*
 * Request for country codes; it adds no members, so it carries only what GenericRequest defines.
 */
using System.Runtime.Serialization;

namespace LogistikService {

	[DataContractAttribute]
	public class GetCountryCodesRequest : GenericRequest {
	}
}
