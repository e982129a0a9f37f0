// Stand-in for the accounting system's API (its ADK and the BelnolioAdkLib wrapper), which cannot be had
// here: only the unit register that QuaraTia.Common.UnitCache and LogistikLib's UnitHelper read. The
// register is an in-memory table that the caller fills.
using BELNOLIO.Adk;
using BELNOLIO.Adk.Models;
using BelnolioAdkLib.Models;
using System.Collections.Generic;
using System.Linq;

namespace BELNOLIO.Adk
{
    public enum ADK_SORT_ORDER
    {
        Unit_Code
    }
}

namespace BELNOLIO.Adk.Models
{
    public class Unit
    {
        /// <summary>The accounting system's unit register.</summary>
        public static List<UnitLookupModel> Register { get; } = new List<UnitLookupModel>();

        public ADK_SORT_ORDER AdkSortOrder { get; set; }
    }
}

namespace BelnolioAdkLib.Models
{
    public class UnitLookupModel
    {
        public string Code { get; set; }
        public double Decimals { get; set; }
    }
}

namespace BelnolioAdkLib.Extensions
{
    public static class UnitExtensions
    {
        /// <summary>Reads the register in the unit's sort order, keyed by unit code.</summary>
        public static Dictionary<string, UnitLookupModel> ToDictCode(this Unit unit)
        {
            return Unit.Register.OrderBy(u => u.Code).ToDictionary(u => u.Code);
        }
    }
}
