/*
 * Requests projects by adding an activeOnly flag and an optional date to GenericRequest. An unset
 * Date is sent as null.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetProjectsRequest : GenericRequest
    {
        [DataMember, JsonProperty("activeOnly")]
        public bool ActiveOnly { get; set; }
        [DataMember, JsonProperty("date")]
        public DateTime? Date { get; set; }
    }
}
