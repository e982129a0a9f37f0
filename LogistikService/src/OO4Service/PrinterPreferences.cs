/*
 * AllowChangePrinter is nullable, so it has an unset state beside true and false, while AllowPrint
 * defaults to false.
 */
using System.Web;
using Newtonsoft.Json;

namespace OO4Service
{
    public class PrinterPreferences
    {
        public bool? AllowChangePrinter { get; set; }
        public bool AllowPrint { get; set; }
        public string DefaultPrinterName { get; set; }
        public PrintOptionModes PrintDefaultValue { get; set; }
    }
 
}
