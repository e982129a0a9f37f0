/*
 * Reports the server version twice, as a System.Version and as four separate ints; nothing in the
 * type derives one from the other, so whoever fills it must set both.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace OO4Service
{
    /// <summary>
    /// <para>Server version.</para>
    /// </summary>
    [DataContract]
    public class GetServerVersionResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty(PropertyName = "version")]
        public Version Version { get; set; }
        /// <summary>
        /// Each int is independent and is 0 when unset.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "major")]
        public int Major { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "minor")]
        public int Minor { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "release")]
        public int Release { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "build")]
        public int Build { get; set; }
    }
}
