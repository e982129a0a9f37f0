/*
 * Request for license features that adds nothing to GenericRequest and carries no DataContract
 * attribute.
 */
using Newtonsoft.Json;

namespace LogistikService {
	public class GetLicenseFeaturesRequest : GenericRequest {
	}
}
