/*
 * Carries general order options as nullable values for Newtonsoft.Json, under the JsonProperty
 * keys, and for DataContractSerializer, under the C# names; a key absent from the input leaves its
 * property null.
 */
using Newtonsoft.Json;

namespace OO4Service.Settings
{
    [System.Runtime.Serialization.DataContract]
    public class OrderSettings
    {
        [Newtonsoft.Json.JsonProperty("forceUseDeliveredQuantity")]
        [System.Runtime.Serialization.DataMember]
        public int? ForceUseDeliveredQuantity { get; set; }

        /// <summary>
        /// The underscore is part of the key, so input must spell "standard_Project" exactly, with
        /// only letter case free on a Newtonsoft read.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("standard_Project")]
        [System.Runtime.Serialization.DataMember]
        public string Standard_Project { get; set; }

        [Newtonsoft.Json.JsonProperty("order_Require_ProfitCenter")]
        [System.Runtime.Serialization.DataMember]
        public int? Order_Require_ProfitCenter { get; set; }

        [Newtonsoft.Json.JsonProperty("order_Duplicate_Article_Mode")]
        [System.Runtime.Serialization.DataMember]
        public int? Order_Duplicate_Article_Mode { get; set; }

        [Newtonsoft.Json.JsonProperty("use_Article_Bookings_In_Search")]
        [System.Runtime.Serialization.DataMember]
        public int? Use_Article_Bookings_In_Search { get; set; }
    }
}
