/*
 * Carries user mapping options as nullable values, bound by camelCase keys in Newtonsoft.Json and
 * by the upper snake case C# names in DataContractSerializer; missing keys leave properties null.
 */
using Newtonsoft.Json;

namespace OO4Service.Settings
{
    [System.Runtime.Serialization.DataContract]
    public class UserSettings
    {
        [Newtonsoft.Json.JsonProperty("usersMapToOurReference")]
        [System.Runtime.Serialization.DataMember]
        public bool? USERS_MAP_TO_OUR_REFERENCE { get; set; }

        [Newtonsoft.Json.JsonProperty("usersMapToSalesman")]
        [System.Runtime.Serialization.DataMember]
        public bool? USERS_MAP_TO_SALESMAN { get; set; }

        /// <summary>
        /// The two bool? members above and these string members are independent; null on either
        /// side means the key was absent or sent as null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("usersMapToOurReferenceDef")]
        [System.Runtime.Serialization.DataMember]
        public string USERS_MAP_TO_OUR_REFERENCE_DEF { get; set; }

        [Newtonsoft.Json.JsonProperty("usersMapToSellerDef")]
        [System.Runtime.Serialization.DataMember]
        public string USERS_MAP_TO_SELLER_DEF { get; set; }
    }
}
