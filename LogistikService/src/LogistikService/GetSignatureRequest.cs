/*
 * Request that adds a PreferB64 flag and a DocumentNo to the fields of GenericRequest.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetSignatureRequest : GenericRequest
    {
        [DataMember]
        public bool PreferB64 { get; set; }
        [DataMember]
        public long DocumentNo { get; set; }
    }
}
