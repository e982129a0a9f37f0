/*
 * Groups print preferences for dispatch notes, order acks and picklists; all three start null.
 */
using Newtonsoft.Json;

namespace OO4Service
{
    public class ServerPrintingSettings
    {
        public WCFTDispatchNotePrintPrefs DispatchNote { get; set; }
        public OrderAckPrintPrefs OrderAck { get; set; }
        public PicklistPrintPrefs Picklist { get; set; }
    }
}
