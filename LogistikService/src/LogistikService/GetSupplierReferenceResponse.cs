/*
 * Response whose payload is a list of supplier reference rows, serialized under the JSON key
 * "items".
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetSupplierReferenceResponse : GenericResponse
    {
        public GetSupplierReferenceResponse()
        {
            // Starts empty so callers can Add at once. DataContractSerializer runs no constructor,
            // so under it the list comes only from the payload.
            Items = new List<GetSupplierReferenceResponseItem>();
        }
        [DataMember]
        [JsonProperty("items")]
        public List<GetSupplierReferenceResponseItem> Items { get; private set; }
    }
}
