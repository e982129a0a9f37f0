/*
 * Returns profit centres as code and name pairs.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetProfitCentresResponse : GenericResponse
    {
        /// <summary>
        /// This is a public field, not a property. Both serializers still include it through its
        /// attributes, and it is null until set.
        /// </summary>
        [DataMember, JsonProperty("items")]
        public GetProfitCentressResponseItem[] Items;
    }

    [DataContract]
    public class GetProfitCentressResponseItem
    {
        [DataMember, JsonProperty("code")]
        public string Code { get; set; }
        [DataMember, JsonProperty("name")]
        public string Name { get; set; }
    }
}
