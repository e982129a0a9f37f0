/*
 * Extends GenericRequest with a single customer number, serialized under the key CustomerNr in
 * both JSON and XML.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class GetCustomerHistoryRequest : GenericRequest
    {
        [DataMember]
        public string CustomerNr { get; set; }
   
    }

}
