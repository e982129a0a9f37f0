/*
 * Returns projects, each item with a code, a name, an active flag and optional start and end
 * dates.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetProjectsResponse : GenericResponse
    {
        [DataMember, JsonProperty("items")]
        public GetProjectsResponseItem[] Items { get; set;}
    }

    [DataContract]
    public class GetProjectsResponseItem
    {
        [DataMember, JsonProperty("code")]
        public string Code { get; set;}
        [DataMember, JsonProperty("name")]
        public string Name { get; set; }
        [DataMember, JsonProperty("active")]
        public bool Active { get; set; }
        /// <summary>
        /// Both dates are nullable, so a project without a start or end date keeps null rather than
        /// DateTime.MinValue.
        /// </summary>
        [DataMember, JsonProperty("endDate")]
        public DateTime? EndDate { get; set; }
        [DataMember, JsonProperty("startDate")]
        public DateTime? StartDate { get; set; }
    }
}
