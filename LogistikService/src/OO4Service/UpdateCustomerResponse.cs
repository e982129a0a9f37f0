/*
 * Response contract that adds a text message and a customer number to the members inherited from
 * GenericResponse.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class UpdateCustomerResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("message")]
        public string Message { get; set; }
        [DataMember]
        [JsonProperty("customerNo")]
        public string CustomerNo { get; set; }
    }
}
