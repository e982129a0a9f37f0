/*
 * Same pair of PrinterPreferences as OrderAckPrintPrefs, but marked for WCF data-contract
 * serialisation; both start null.
 */
using System.Web;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace OO4Service
{
    [DataContract]
    public class WCFTDispatchNotePrintPrefs
    { 
        [DataMember]
        public PrinterPreferences OnNewDocument { get; set; }
        [DataMember]
        public PrinterPreferences OnExistingDocument { get; set; }
    }
 
}
