/*
 * Request that adds one BookingNo, sent as bookingNo in JSON, to the fields of GenericRequest.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetSingleBookingRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("bookingNo")]
        public long BookingNo { get; set; }
    }
}
