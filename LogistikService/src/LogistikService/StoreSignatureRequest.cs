/*
 * Request for a document number with signature data that can travel as raw bytes in Data or as
 * text in B64Data. Json.NET writes the byte array itself as a base64 string.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class StoreSignatureRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("documentNo")]
        public long DocumentNo { get; set; }
        [DataMember]
        [JsonProperty("data")]
        public byte[] Data { get; set; }
        [DataMember]
        [JsonProperty("b64Data")]
        public string B64Data { get; set; }
    }
}
