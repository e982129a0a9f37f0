/*
 * Request with no fields of its own; any data it carries is inherited from GenericRequest.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetWaysOfDeliveryRequest : GenericRequest
    {
        public GetWaysOfDeliveryRequest()
        {
        }
    }
}
