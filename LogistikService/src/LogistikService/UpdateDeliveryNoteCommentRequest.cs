/*
 * Request carrying an array of DeliveryNoteCommentItem under "deliveryNoteComments"; the array is
 * null when the key is absent.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace LogistikService
{
    [DataContract]
    public class UpdateDeliveryNoteCommentRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty("deliveryNoteComments")]
        public DeliveryNoteCommentItem[] DeliveryNoteComments { get; set; }
    }
}
