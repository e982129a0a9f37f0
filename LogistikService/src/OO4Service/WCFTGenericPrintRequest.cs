/*
 * Common request for printing a document: PrintDeliveryClaimRequest, PrintDeliveryNoteRequest,
 * PrintOrderAckRequest and PrintPicklistRequest derive from it and add nothing. It identifies the
 * document by number and says whether to print, whether to email and whether to return the
 * produced document.
 */
using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{   
    [DataContract]
    public class WCFTGenericPrintRequest : GenericRequest
    {
        [DataMember]
        [JsonProperty(PropertyName = "bcc")]
        public string Bcc { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "documentNo")]
        public int DocumentNo { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "includeResultingDocumentIfApplicable")]
        public PrintOptionIncludeResultInResponseMode IncludeResultingDocumentIfApplicable { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "mailTo")]
        public string MailTo { get; set; }
        /// <summary>
        /// Bools default to false, so a JSON body that omits printDocument and sendEmail asks for
        /// neither.
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "printDocument")]
        public bool PrintDocument { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "printerName")]
        public string PrinterName { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "sendEmail")]
        public bool SendEmail { get; set; }
        [DataMember]
        [JsonProperty(PropertyName = "userId")]
        public long UserId { get; set; }


    }
 }
