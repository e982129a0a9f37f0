/*
 * Helpers for units: one maps a unit to another name through the configured conversion list, and
 * the other reads from the unit cache how many decimals a unit uses.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using LogistikLib.Models;
using LogistikLib.Interfaces;
using BELNOLIOCommonClasses;

namespace LogistikLib.Helpers
{
    class UnitHelper
    {

        internal static string ConvertUnit(string unit)
        {
            try
            {
                // Without a conversion list the unit is returned unchanged.
                if (Settings.UnitConversion == null)
                    return unit;

                var upperUnit = (unit ?? string.Empty).ToUpper();
                // Case-insensitive match on FromUnit; the first matching entry wins, and null
                // names compare as empty.
                var conversion = Settings.UnitConversion.FirstOrDefault(w => (w.FromUnit ?? string.Empty).ToUpper() == upperUnit);
                if (conversion != null)
                    return conversion.ToUnit;

                // When nothing matches, the input is returned as given, including null.
                return unit;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Get number of decimals from unit
        /// </summary>
        /// <param name="unit"></param>
        internal static int? Get_Nr_Of_Decimals_From_Unit(string unit)
        {
            try
            {
                int? result = null;
                var units = QuaraTia.Common.UnitCache.GetUnits();

                // The unit is uppercased before the lookup; a null unit, a missing cache or no
                // matching entry gives null.
                if (units != null && unit != null && units.TryGetValue(unit.ToUpper(), out var model))
                {
                    result = Convert.ToInt32(model.Decimals);
                }

                return result;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

    }
}
