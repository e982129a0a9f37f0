/*
 * Adds one int, favoritesTemplate, to GenericRequest; if the JSON key is missing, the value is 0.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace OO4Service
{
    [DataContract]
    public class GetFavoritesRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("favoritesTemplate")]
        public int favoritesTemplate { get; set; }

    }
}
