using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace LogistikService
{
    /// <summary>
    /// One delivery note and the comment to set on it.
    /// </summary>
    [DataContract]
    public class DeliveryNoteCommentItem
    {
        [DataMember]
        [JsonProperty("documentNo")]
        public long DocumentNo { get; set; }
        [DataMember]
        [JsonProperty("comment")]
        public string Comment { get; set; }
    }
}
