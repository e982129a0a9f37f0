/*
 * Holds the picklist print and email options plus a set of integer flags and order entry values,
 * all nullable and filled only by deserialization, with no logic here. Newtonsoft.Json binds each
 * member by its camelCase JsonProperty key, while DataContractSerializer, given a DataMember
 * without a Name, uses the C# property name, so the upper snake case members appear under
 * different names in the two formats. The print and email members come in mirrored existing and
 * new groups, and most flags come in pairs with and without a New suffix. Any key absent from the
 * input leaves its property null.
 */
using Newtonsoft.Json;

namespace OO4Service.Settings
{
    /// <summary>
    /// DataContract makes both serializers opt-in, so a property added without DataMember or
    /// JsonProperty is ignored by both; with no Order set, DataContractSerializer writes members in
    /// alphabetical order, not in the order declared below.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class PicklistSettings
    {
        /// <summary>
        /// Nullable bool gives three states: true, false, and null when the key is missing or sent
        /// as null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("picklistExistingAllowChangePrinter")]
        [System.Runtime.Serialization.DataMember]
        public bool? PicklistExistingAllowChangePrinter { get; set; }

        [Newtonsoft.Json.JsonProperty("picklistExistingAllowPrint")]
        [System.Runtime.Serialization.DataMember]
        public bool? PicklistExistingAllowPrint { get; set; }

        [Newtonsoft.Json.JsonProperty("picklistExistingDefaultPrinterName")]
        [System.Runtime.Serialization.DataMember]
        public string PicklistExistingDefaultPrinterName { get; set; }

        /// <summary>
        /// The key and name say "Printer" here while the New counterpart says "Print"; input must
        /// use each spelling exactly, with only letter case free when Newtonsoft reads it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("picklistExistingPrinterDefaultValue")]
        [System.Runtime.Serialization.DataMember]
        public int? PicklistExistingPrinterDefaultValue { get; set; }

        [Newtonsoft.Json.JsonProperty("picklistNewAllowChangePrinter")]
        [System.Runtime.Serialization.DataMember]
        public bool? PicklistNewAllowChangePrinter { get; set; }

        [Newtonsoft.Json.JsonProperty("picklistNewAllowPrint")]
        [System.Runtime.Serialization.DataMember]
        public bool? PicklistNewAllowPrint { get; set; }

        /// <summary>
        /// The key is spelled "Defualt" exactly as the property; a payload key spelled any other
        /// way would not bind and the value would stay null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("picklistNewDefualtPrinterName")]
        [System.Runtime.Serialization.DataMember]
        public string PicklistNewDefualtPrinterName { get; set; }

        [Newtonsoft.Json.JsonProperty("picklistNewPrintDefaultValue")]
        [System.Runtime.Serialization.DataMember]
        public int? PicklistNewPrintDefaultValue { get; set; }

        /// <summary>
        /// This key and property carry "Picklistk", and so does the New BCC member below; the other
        /// picklist email keys do not, so each key must be matched as written.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emailPicklistkExistingBCC")]
        [System.Runtime.Serialization.DataMember]
        public string EmailPicklistkExistingBCC { get; set; }

        /// <summary>
        /// Stored as int? rather than bool?, so any integer deserializes and no range is enforced
        /// here.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emailPicklistExistingDefaultRecipient")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistExistingDefaultRecipient { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistExistingIncludeUserEmailBCC")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistExistingIncludeUserEmailBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistExistingOnDontSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistExistingOnDontSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistExistingOnDontSendMailEmailNotEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistExistingOnDontSendMailEmailNotEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistExistingOnSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistExistingOnSendMailEmailEmpty { get; set; }

        /// <summary>
        /// Its key extends the previous member's key with a HasBccSendAnyway suffix; the two are
        /// separate settings.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emailPicklistExistingOnSendMailEmailEmptyHasBccSendAnyway")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistExistingOnSendMailEmailEmptyHasBccSendAnyway { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistExistingSendEmailFlag")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistExistingSendEmailFlag { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistkNewBCC")]
        [System.Runtime.Serialization.DataMember]
        public string EmailPicklistkNewBCC { get; set; }

        /// <summary>
        /// The New email group mirrors the Existing one, key for key, including the "Picklistk" BCC
        /// spelling.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emailPicklistNewDefaultRecipient")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistNewDefaultRecipient { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistNewIncludeUserEmailBCC")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistNewIncludeUserEmailBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistNewOnDontSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistNewOnDontSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistNewOnDontSendMailEmailNotEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistNewOnDontSendMailEmailNotEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistNewOnSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistNewOnSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistNewOnSendMailEmailEmptyHasBccSendAnyway")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistNewOnSendMailEmailEmptyHasBccSendAnyway { get; set; }

        [Newtonsoft.Json.JsonProperty("emailPicklistNewSendEmailFlag")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailPicklistNewSendEmailFlag { get; set; }

        /// <summary>
        /// The FLAG members use upper snake case C# names but camelCase keys, so a DataContract
        /// payload names this FLAG_NOT_DONE_NEW while a Newtonsoft payload names it flagNotDoneNew.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("flagNotDoneNew")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_NOT_DONE_NEW { get; set; }

        [Newtonsoft.Json.JsonProperty("flagNotDone")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_NOT_DONE { get; set; }

        [Newtonsoft.Json.JsonProperty("flagDeliveredNew")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_DELIVERED_NEW { get; set; }

        [Newtonsoft.Json.JsonProperty("flagDelivered")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_DELIVERED { get; set; }

        [Newtonsoft.Json.JsonProperty("flagCancelledNew")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_CANCELLED_NEW { get; set; }

        [Newtonsoft.Json.JsonProperty("flagCancelled")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_CANCELLED { get; set; }

        [Newtonsoft.Json.JsonProperty("flagOrderAckNew")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_ORDER_ACK_NEW { get; set; }

        [Newtonsoft.Json.JsonProperty("flagOrderAck")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_ORDER_ACK { get; set; }

        /// <summary>
        /// FLAG_PICKLIST_NEW and FLAG_PICKLIST are split by the extra doc pair in declaration
        /// order; for serialization this placement makes no difference.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("flagPicklistNew")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_PICKLIST_NEW { get; set; }

        [Newtonsoft.Json.JsonProperty("flagOrderExtraDocNew")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_ORDER_EXTRA_DOC_NEW { get; set; }

        [Newtonsoft.Json.JsonProperty("flagOrderExtraDoc")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_ORDER_EXTRA_DOC { get; set; }

        [Newtonsoft.Json.JsonProperty("flagPicklist")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_PICKLIST { get; set; }

        /// <summary>
        /// Every flag in this class, including this transit note pair, has a twin with or without
        /// the New suffix, each bound to its own key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("flagTransitNoteNew")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_TRANSIT_NOTE_NEW { get; set; }

        [Newtonsoft.Json.JsonProperty("flagTransitNote")]
        [System.Runtime.Serialization.DataMember]
        public int? FLAG_TRANSIT_NOTE { get; set; }

        /// <summary>
        /// The order entry values that follow are plain nullable ints; this class puts no range or
        /// meaning on them.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderEntryDialogOnScanner")]
        [System.Runtime.Serialization.DataMember]
        public int? ORDER_ENTRY_DIALOG_ON_SCANNER { get; set; }

        [Newtonsoft.Json.JsonProperty("orderEntryQtyToIncrease")]
        [System.Runtime.Serialization.DataMember]
        public int? ORDER_ENTRY_QTY_TO_INCREASE { get; set; }

        [Newtonsoft.Json.JsonProperty("orderEntryIncreaseMode")]
        [System.Runtime.Serialization.DataMember]
        public int? ORDER_ENTRY_INCREASE_MODE { get; set; }

        /// <summary>
        /// Typed int? rather than bool?, so a JSON true or false here is not the expected shape for
        /// this member.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("requireLogon")]
        [System.Runtime.Serialization.DataMember]
        public int? REQUIRE_LOGON { get; set; }
    }
}
