/*
 * Print result with numeric state and error text, serializable by both DataContract and Json.NET
 * under camel-case JSON names.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace PrintService
{
    [DataContract]
    public class PrintResponse
    {
        [DataMember]
        [JsonProperty("state")]
        public int State { get; set; }

        [DataMember]
        [JsonProperty("errorMessage")]
        public string ErrorMessage { get; set; }
    }
}
