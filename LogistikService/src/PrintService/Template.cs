/*
 * Data contract for a print template and its default print settings, mapped to camel-case JSON
 * names for both Json.NET and DataContract serialization.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace PrintService
{
    [DataContract]
    public class Template
    {
        [DataMember]
        [JsonProperty("code")]
        public string Code { get; set; }

        [DataMember]
        [JsonProperty("displayName")]
        public string DisplayName { get; set; }

        [DataMember]
        [JsonProperty("engineType")]
        public int EngineType { get; set; }

        /// <summary>
        /// Nullable, so a missing or null numberOfCopies stays null instead of becoming zero.
        /// </summary>
        [DataMember]
        [JsonProperty("numberOfCopies")]
        public int? NumberOfCopies { get; set; }

        [DataMember]
        [JsonProperty("defaultPrinter")]
        public string DefaultPrinter { get; set; }

        [DataMember]
        [JsonProperty("jobType")]
        public int Jobtype { get; set; }
    }
}
