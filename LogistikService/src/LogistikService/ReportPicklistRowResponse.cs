/*
 * Response that adds one int, Number, under the JSON key "number", which reads 0 when not sent.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class ReportPicklistRowResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("number")]
        public int Number { get; set; }
    }
}
