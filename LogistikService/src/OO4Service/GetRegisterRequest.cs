/*
 * Names the register to read by the int Register, plus a CustomerNo string; neither is range- or
 * format-checked during deserialisation.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class GetRegisterRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty(PropertyName = "register")]
        public int Register { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "customerNo")]
        public string CustomerNo { get; set; }
    }
}
