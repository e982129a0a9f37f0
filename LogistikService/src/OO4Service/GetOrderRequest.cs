/*
 * Carries one order number as a long under the JSON key orderNr; if it is absent, it is 0.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class GetOrderRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("orderNr")]
        public long OrderNr { get; set; }

    }
}
