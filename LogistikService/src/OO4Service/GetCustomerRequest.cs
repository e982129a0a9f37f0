/*
 * Defines a batch request whose list holds single-customer requests, each naming a customer by a
 * string Nr. JSON uses the lower-case keys items and nr.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class GetCustomersRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("items")]
        public List<GetCustomerRequest> Items { get; set; }
    }

    [DataContract]
    public class GetCustomerRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("nr")]
        public string Nr { get; set; }
   
    }
}
