/*
 * Result of any print request: print and email outcomes are reported separately, each as a success
 * flag plus an error string, alongside an overall Success flag and the document bytes.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class WCFTGenericPrintResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty(PropertyName = "containtsPrintData")]
        public bool ContaintsPrintData { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "emailError")]
        public string EmailError { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "emailSuccess")]
        public bool EmailSuccess { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "printError")]
        public string PrintError { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "printSuccess")]
        public bool PrintSuccess { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "success")]
        public bool Success { get; set; }
        /// <summary>
        /// A byte array is sent as base64 text in JSON; ContaintsPrintData is set independently, so
        /// check PrintData for null as well.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "printData")]
        public byte[] PrintData { get; set; }
    }
}
