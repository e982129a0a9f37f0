/*
 * Same shape as OrderAckPrintPrefs: two PrinterPreferences that both start null.
 */
using System.Web;
using Newtonsoft.Json;

namespace OO4Service
{
    public class PicklistPrintPrefs
    {
        public PrinterPreferences OnNewDocument { get; set; }
        public PrinterPreferences OnExistingDocument { get; set; }
    }
}
