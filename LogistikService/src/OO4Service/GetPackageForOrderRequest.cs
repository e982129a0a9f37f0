/*
 * Carries an order number as a string under the JSON key ordernr, unlike the long orderNr of
 * GetOrderRequest.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class GetPackageForOrderRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("ordernr")]
        public string Ordernr { get; set; }

    }
}
