// Stand-in for the accounting system's API (its ADK), which cannot be had here: the names of the
// order table's extended columns, and whether a company's order table has them. The caller tells
// the stand-in which companies have them.
using System.Collections.Generic;

namespace BELNOLIO.Adk.Models
{
    public static class Order_TELVALIX
    {
        public static string LockedBy_SqlField() { return "lockedby_user"; }
        public static string PickedBy_SqlField() { return "pickedby_user"; }
        public static string DeliveredBy_SqlField() { return "deliveredby_user"; }
        public static string OrderCreatedBy_SqlField() { return "ordercreatedby_user"; }
    }
}

namespace BELNOLIO.Adk.DataModelExtentions
{
    public static class AdminExtentions_TELVALIX
    {
        /// <summary>Company paths whose order table has the extended columns.</summary>
        public static HashSet<string> CompaniesWithExtendedFields { get; } = new HashSet<string>();

        public static bool ExtendedFieldsAvailible(string companyPath)
        {
            return companyPath != null && CompaniesWithExtendedFields.Contains(companyPath);
        }
    }
}
