/*
 * Holds the order acknowledgement print and email options as nullable values that are read from
 * and written to JSON or DataContract payloads, with no logic or checks of its own. Each member
 * has two names: Newtonsoft.Json uses the camelCase key in JsonProperty, while
 * DataContractSerializer, given a DataMember without a Name, uses the C# property name. The
 * members form two mirrored groups, existing and new acknowledgements, each with four print values
 * and eight email values. A key missing from the input leaves its property null, so readers of
 * this object must handle null.
 */
using Newtonsoft.Json;

namespace OO4Service.Settings
{
    [System.Runtime.Serialization.DataContract]
    public class DispatchNoteSettings
    {
        [Newtonsoft.Json.JsonProperty("dispatchNoteExistingAllowChangePrinter")]
        [System.Runtime.Serialization.DataMember]
        public bool? DispatchNoteExistingAllowChangePrinter { get; set; }

        [Newtonsoft.Json.JsonProperty("dispatchNoteExistingAllowPrint")]
        [System.Runtime.Serialization.DataMember]
        public bool? DispatchNoteExistingAllowPrint { get; set; }

        [Newtonsoft.Json.JsonProperty("dispatchNoteExistingDefaultPrinterName")]
        [System.Runtime.Serialization.DataMember]
        public string DispatchNoteExistingDefaultPrinterName { get; set; }

        [Newtonsoft.Json.JsonProperty("dispatchNoteExistingPrintDefaultValue")]
        [System.Runtime.Serialization.DataMember]
        public int? DispatchNoteExistingPrintDefaultValue { get; set; }

        [Newtonsoft.Json.JsonProperty("dispatchNoteNewAllowChangePrinter")]
        [System.Runtime.Serialization.DataMember]
        public bool? DispatchNoteNewAllowChangePrinter { get; set; }

        [Newtonsoft.Json.JsonProperty("dispatchNoteNewAllowPrint")]
        [System.Runtime.Serialization.DataMember]
        public bool? DispatchNoteNewAllowPrint { get; set; }

        [Newtonsoft.Json.JsonProperty("dispatchNoteNewDefaultPrinterName")]
        [System.Runtime.Serialization.DataMember]
        public string DispatchNoteNewDefaultPrinterName { get; set; }

        [Newtonsoft.Json.JsonProperty("dispatchNoteNewPrintDefaultValue")]
        [System.Runtime.Serialization.DataMember]
        public int? DispatchNoteNewPrintDefaultValue { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteExistingBCC")]
        [System.Runtime.Serialization.DataMember]
        public string EmailDispatchNoteExistingBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteExistingDefaultRecipient")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteExistingDefaultRecipient { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNotekExistingIncludeUserEmailBCC")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNotekExistingIncludeUserEmailBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteExistingOnDontSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteExistingOnDontSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteExistingOnDontSendMailEmailNotEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteExistingOnDontSendMailEmailNotEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteExistingOnSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteExistingOnSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteExistingOnSendMailEmailEmptyHasBccSendAnyway")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteExistingOnSendMailEmailEmptyHasBccSendAnyway { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNotekExistingSendEmailFlag")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNotekExistingSendEmailFlag { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteNewBCC")]
        [System.Runtime.Serialization.DataMember]
        public string EmailDispatchNoteNewBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteNewDefaultRecipient")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteNewDefaultRecipient { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNotekNewIncludeUserEmailBCC")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNotekNewIncludeUserEmailBCC { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteNewOnDontSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteNewOnDontSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteNewOnDontSendMailEmailNotEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteNewOnDontSendMailEmailNotEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteNewOnSendMailEmailEmpty")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteNewOnSendMailEmailEmpty { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNoteNewOnSendMailEmailEmptyHasBccSendAnyway")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNoteNewOnSendMailEmailEmptyHasBccSendAnyway { get; set; }

        [Newtonsoft.Json.JsonProperty("emailDispatchNotekNewSendEmailFlag")]
        [System.Runtime.Serialization.DataMember]
        public int? EmailDispatchNotekNewSendEmailFlag { get; set; }
    }
}
