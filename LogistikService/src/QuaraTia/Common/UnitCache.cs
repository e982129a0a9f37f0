/*
 * Keeps one process-wide dictionary of unit lookups, rebuilt from a Unit query sorted by unit code
 * whenever it is missing or more than 30 minutes old.
 */
using BELNOLIO.Adk;
using BELNOLIO.Adk.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BelnolioAdkLib.Extensions;
using BelnolioAdkLib.Models;

namespace QuaraTia.Common
{
    public class UnitCache
    {
        static Dictionary<string, UnitLookupModel> unitcache;
        static DateTime? UnitCacheAge;
        public static Dictionary<string, UnitLookupModel> GetUnits()
        {
            // On the first call UnitCacheAge is null, so the age is 0 and the null cache alone
            // forces the load; a call 31 minutes after a load rebuilds it.
            DateTime date = UnitCacheAge ?? DateTime.Now;
            var interval = DateTime.Now - date;

            if ((unitcache == null || interval.TotalMinutes > 30))
            {
                Unit u = new Unit();
                u.AdkSortOrder = ADK_SORT_ORDER.Unit_Code;
                unitcache = u.ToDictCode();
                UnitCacheAge = DateTime.Now;
            }

            return unitcache;
        }

    }

}
