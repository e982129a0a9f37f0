/*
 * Codes of the field a supplier search matches on: number or name.
 */
namespace LogistikLib.Interfaces
{
    public enum SearchSupplierFields
    {
        SupplierNo = 0,
        SupplierName = 1
    }
}
