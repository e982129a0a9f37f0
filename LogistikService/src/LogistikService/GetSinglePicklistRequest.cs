/*
 * Request that adds one OrderNo, sent as orderNo in JSON, to GenericRequest.
 */
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetSinglePicklistRequest : GenericRequest
    {
        [DataMember]
        [Newtonsoft.Json.JsonProperty("orderNo")]
        public long OrderNo { get; set; }
    }
}
