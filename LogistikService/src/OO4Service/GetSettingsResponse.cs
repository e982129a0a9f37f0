/*
 * Returns settings grouped into one object per area, such as order, picklist, delivery, dispatch
 * note, common and user, each a type from the Settings namespace, together with a list of printer
 * names. The constructor fills every section with a fresh default object, so a caller can set
 * nested values without null checks.
 */
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace OO4Service
{
    /// <summary>
    /// <para>Klass for holding a response for GetSettingsRequest.</para>
    /// </summary>
    public class GetSettingsResponse : GenericResponse
    {
        [DataMember]
        [JsonProperty(PropertyName ="order")]
        public Settings.OrderSettings Order { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "orderAck")]
        public Settings.OrderAckSettings OrderAck { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "picklist")]
        public Settings.PicklistSettings Picklist { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "dispatchNote")]
        public Settings.DispatchNoteSettings DispatchNote { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "deliveryIn")]
        public Settings.DeliveryInSettings DeliveryIn { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "deliveryOut")]
        public Settings.DeliveryOutSettings DeliveryOut { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "common")]
        public Settings.CommonSettings Common { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "user")]
        public Settings.UserSettings User { get; set; }
        /// <summary>
        /// Not set by the constructor, so it is null until a printer list is assigned.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "knownPrinters")]
        public string[] KnownPrinters { get; set; }

        /// <summary>
        /// Creates all eight sections; KnownPrinters is the only member left null.
        /// DataContractSerializer bypasses this constructor, so a section missing from a WCF
        /// payload stays null.
        /// </summary>
        public GetSettingsResponse()
            :base()
        {
            Order = new Settings.OrderSettings();
            Picklist = new Settings.PicklistSettings();
            DeliveryIn = new Settings.DeliveryInSettings();
            DeliveryOut = new Settings.DeliveryOutSettings();
            DispatchNote = new Settings.DispatchNoteSettings();
            Common = new Settings.CommonSettings();
            OrderAck = new Settings.OrderAckSettings();
            User = new Settings.UserSettings();
        }
    }

}
