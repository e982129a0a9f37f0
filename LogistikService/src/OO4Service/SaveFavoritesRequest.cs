/*
 * Carries a favorites template number and the article rows to save, each with number, name and an
 * int SortId.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class SaveFavoritesRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty(PropertyName = "favoritesTemplate")]
        public int favoritesTemplate { get; set; }
        /// <summary>
        /// Not initialised, so it is null when a payload omits it; check it before iterating.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "favoritesItems")]
        public List<FavoritesItem> FavoritesItems{ get; set; }
    }

    public class FavoritesItem
    {
        [DataMember]
        [JsonProperty(PropertyName = "artNr")]
        public string ArtNr { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "artName")]
        public string ArtName { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "sortId")]
        public int SortId { get; set; }
    }
}
