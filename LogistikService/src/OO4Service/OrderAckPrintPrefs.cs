/*
 * Pairs two PrinterPreferences, OnNewDocument and OnExistingDocument; neither is created, so both
 * start null.
 */
using System.Web;
using Newtonsoft.Json;

namespace OO4Service
{
    public class OrderAckPrintPrefs
    {
        public PrinterPreferences OnNewDocument { get; set; }
        public PrinterPreferences OnExistingDocument { get; set; }
    }
}
