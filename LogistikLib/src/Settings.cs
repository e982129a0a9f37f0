/*
 * Holds the Logistik configuration as static state: the settings object and the unit conversion
 * list, with the enums giving each setting its allowed values. Values are assigned from outside;
 * nothing here loads or checks them.
 */
using LogistikLib.Logistik2sConfig;
using LogistikLib.Models;
using System.Collections.Generic;

namespace LogistikLib
{
    /// <summary>
    /// The Logistik settings in force. LogistikSettings is null until the service has read them.
    /// </summary>
    public static class Settings
    {
        public static Logistik2sSettings LogistikSettings { get; set; }
        /// <summary>
        /// Also null until a caller assigns a list.
        /// </summary>
        public static List<UnitConversionItem> UnitConversion { get; set; }
    }
}

namespace LogistikLib.Logistik2sConfig
{
    /// <summary>
    /// In a new instance every mode is at its zero value (Disabled, ALLOW, NO, SHOW_ALL) and the
    /// command and parameter strings are null.
    /// </summary>
    public class Logistik2sSettings
    {
        public LogistikRunProgramAfterPicklistSaveMode RUN_PROGRAM_AFTER_PICKLIST_ENABLED { get; set; }
        public string RUN_PROGRAM_AFTER_PICKLIST_CMD { get; set; }
        public string RUN_PROGRAM_AFTER_PICKLIST_PARAMS { get; set; }
        public IncludePicklistModes ORDER_INCLUDE_PICKLIST { get; set; }
        public IgnoreFoljesedelModes ORDER_IGNORE_FOELJESEDEL { get; set; }
        public DeliveryListFilterMode DELIVERY_LIST_FILTER { get; set; }
    }

    public enum LogistikRunProgramAfterPicklistSaveMode
    {
        Disabled = 0,
        RunProgramAfter = 1
    }

    public enum IncludePicklistModes
    {
        ALLOW = 0,
        EXCLUDE = 1
    }

    public enum IgnoreFoljesedelModes
    {
        NO = 0,
        YES = 1
    }

    public enum DeliveryListFilterMode
    {
        SHOW_ALL = 0,
        SHOW_ONLY_EXTRADOCL = 1,
        /// <summary>
        /// The numeric values are the setting's stored codes; for example, 2 selects
        /// SHOW_ONLY_PGROSS.
        /// </summary>
        SHOW_ONLY_PGROSS = 2
    }
}

namespace LogistikLib.Models
{
    /// <summary>
    /// One entry of the unit conversion list: FromUnit is shown as ToUnit.
    /// </summary>
    public class UnitConversionItem
    {
        public string FromUnit { get; set; }
        public string ToUnit { get; set; }
    }
}
