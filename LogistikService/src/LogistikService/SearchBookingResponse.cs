/*
 * Search response holding a list of bookings, created empty by the constructor.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class SearchBookingResponse:GenericSearchResponse
    {
        public SearchBookingResponse()
        {
            Items = new List<SearchBookingResponseItem>();
        }
        /// <summary>
        /// With no JsonProperty name, Json.NET writes this under "Items", not "items" as in the
        /// other search responses.
        /// </summary>
        [DataMember]
        public List<SearchBookingResponseItem> Items { get; private set; }
    }
}
