/*
 * Booking search response: inherited search fields plus a list of booking items.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetBookingsResponse : GenericSearchResponse
    {
        /// <summary>
        /// Starts empty, not null, before any bookings are added.
        /// </summary>
        [DataMember]
        [JsonProperty("items")]
        public List<GetBookingsResponseItem> Items { get; set; } = new List<GetBookingsResponseItem>();
    }
}
