/*
 * Returns a template number with a list of FavoritesItem entries. The constructor starts the list
 * empty, but DataContractSerializer bypasses constructors and can leave it null.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class GetFavoritesResponse : GenericResponse
    {
        public GetFavoritesResponse()
        {
            FavoriteItems = new List<FavoritesItem>();
        }

        [DataMember]
        [JsonProperty("templateNr")]
        public int templateNr { get; set; }

        [DataMember]
        [JsonProperty("favoriteItems")]
        public List<FavoritesItem> FavoriteItems { get; set; }
    }




}
