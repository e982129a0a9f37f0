using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace OO4Service
{
    /// <summary>
    /// <para>Response class for GetSellersRequest.</para>
    /// </summary>
    [DataContract]
    public class GetSellersResponse : GenericResponse
    {
        /// <summary>
        /// Not initialised in a constructor, so the list is null unless the handler assigns it.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "sellers")]
        public List<SellersResponseItem> Sellers { get; set; }
    }

    /// <summary>
    /// <para>Contains a table with the result.</para>
    /// </summary>
    [DataContract]
    public class SellersResponseItem
    {
        [DataMember]
        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "code")]
        public string Code { get; set; }
        /// <summary>
        /// Each entry can be a seller, a reference, or both; the two flags are independent.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "isSeller")]
        public bool IsSeller { get; set; }
        /// <summary>
        /// <para>Used to denote that this seller/buyer is also a valid Reference for 
        /// this document. If this is false, it can only be used as a buyer or seller.</para>
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "isReference")]
        public bool IsReference { get; set; }
    }
}
