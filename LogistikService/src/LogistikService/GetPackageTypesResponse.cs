/*
 * Returns package types, each item holding a code, a display text and a description.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class GetPackageTypesResponse : GenericResponse
    {
        /// <summary>
        /// The array has no initializer, so it stays null until assigned or deserialized.
        /// </summary>
        [DataMember, JsonProperty("items")]
        public GetPackageTyepsResponseItem[] Items { get; set; }
    }

    [DataContract]
    public class GetPackageTyepsResponseItem
    {
        [DataMember, JsonProperty("code")]
        public string Code { get; set; }
        [DataMember, JsonProperty("text")]
        public string Text { get; set; }
        [DataMember, JsonProperty("description")]
        public string Description { get; set; }
    }
}
