/*
 * Response contract that adds two members to GenericResponse: the path of a saved file and a flag
 * saying whether the save succeeded.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class SaveFavoritesResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty("filePath")]
        public string FilePath { get; set; }
        [DataMember]
        [JsonProperty("fileSavedSuccesfully")]
        public bool FileSavedSuccesfully { get; set; }
    }
}
