using Newtonsoft.Json;

namespace OO4Service.Settings
{
    /// <summary>
    /// DataContract makes serialization opt-in for DataContractSerializer, and Newtonsoft.Json
    /// follows the same opt-in, so a property added without DataMember or JsonProperty is skipped
    /// by both.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class OrderAckSettings
    {
        /// <summary>
        /// Nullable bool gives three states: true, false, and null when the key is absent or sent
        /// as null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderAckExistingAllowChangePrinter")]
        [System.Runtime.Serialization.DataMember]
        public bool? OrderAckExistingAllowChangePrinter { get; set; }

        [Newtonsoft.Json.JsonProperty("orderAckExistingAllowPrint")]
        [System.Runtime.Serialization.DataMember]
        public bool? OrderAckExistingAllowPrint { get; set; }

        /// <summary>
        /// Printer names pass through as given; null and an empty string stay distinct after a
        /// round trip.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderAckExistingDefaultPrinterName")]
        [System.Runtime.Serialization.DataMember]
        public string OrderAckExistingDefaultPrinterName { get; set; }

        /// <summary>
        /// Typed int? rather than bool?, so any integer deserializes here; no range is enforced.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderAckExistingPrintDefaultValue")]
        [System.Runtime.Serialization.DataMember]
        public int? OrderAckExistingPrintDefaultValue { get; set; }

        /// <summary>
        /// The New print group repeats the four Existing members above, with "New" in place of
        /// "Existing" in both property name and key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("orderAckNewAllowChangePrinter")]
        [System.Runtime.Serialization.DataMember]
        public bool? OrderAckNewAllowChangePrinter { get; set; }

        [Newtonsoft.Json.JsonProperty("orderAckNewAllowPrint")]
        [System.Runtime.Serialization.DataMember]
        public bool? OrderAckNewAllowPrint { get; set; }

        [Newtonsoft.Json.JsonProperty("orderAckNewDefaultPrinterName")]
        [System.Runtime.Serialization.DataMember]
        public string OrderAckNewDefaultPrinterName { get; set; }

        [Newtonsoft.Json.JsonProperty("orderAckNewPrintDefaultValue")]
        [System.Runtime.Serialization.DataMember]
        public int? OrderAckNewPrintDefaultValue { get; set; }

        /// <summary>
        /// The BCC value is one raw string; this class does not split it into addresses or check
        /// its format.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emailOrderAckExistingBCC")]
        [System.Runtime.Serialization.DataMember]
        public string EmailOrderAckExistingBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckExistingDefaultRecipient")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckExistingDefaultRecipient { get; set; }

        /// <summary>
        /// This key has no extra "k" after "OrderAck", unlike the matching dispatch note key, so
        /// the two classes cannot share one key pattern.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emailOrderAckExistingIncludeUserEmailBCC")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckExistingIncludeUserEmailBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckExistingOnDontSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckExistingOnDontSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckExistingOnDontSendMailEmailNotEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckExistingOnDontSendMailEmailNotEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckExistingOnSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckExistingOnSendMailEmailEmpty { get; set; }

        /// <summary>
        /// Its key is the previous member's key plus a HasBccSendAnyway suffix; they are separate
        /// settings and bind independently.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emailOrderAckExistingOnSendMailEmailEmptyHasBccSendAnyway")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckExistingOnSendMailEmailEmptyHasBccSendAnyway { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckExistingSendEmailFlag")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckExistingSendEmailFlag { get; set; }

        /// <summary>
        /// The New email group mirrors the Existing email group key for key.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emailOrderAckNewBCC")]
        [System.Runtime.Serialization.DataMember]
        public string EmailOrderAckNewBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckNewDefaultRecipient")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckNewDefaultRecipient { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckNewIncludeUserEmailBCC")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckNewIncludeUserEmailBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckNewOnDontSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckNewOnDontSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckNewOnDontSendMailEmailNotEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckNewOnDontSendMailEmailNotEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckNewOnSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckNewOnSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailOrderAckNewOnSendMailEmailEmptyHasBccSendAnyway")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckNewOnSendMailEmailEmptyHasBccSendAnyway { get; set; }

        /// <summary>
        /// Newtonsoft matches keys ignoring letter case but not spelling, so renaming a key stops
        /// payloads that use the old key from binding, and the property stays null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("emailOrderAckNewSendEmailFlag")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailOrderAckNewSendEmailFlag { get; set; }
    }
}
