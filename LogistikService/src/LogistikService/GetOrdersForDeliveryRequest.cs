/*
 * Delivery order search request with no members beyond GenericSearchRequest.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetOrdersForDeliveryRequest : GenericSearchRequest
    {
    }
}
