/*
 * Numeric codes that requests carry as an int SearchField; callers cast the enum, so renumbering a
 * member changes what existing requests ask for.
 */
namespace LogistikService
{
    /// <summary>
    /// Codes of GetOrdersForPickRequest.SearchField.
    /// </summary>
    public enum GetOrdersForPickSearchFields
    {
        All = 0,
        SpeditorCode = 1,
        TransportType = 2,
        OrderNo = 3,
        OrderNoPartial = 4,
        CustomerNo = 5,
        CustomerName = 6,
        ArticleNoExactMath = 7,
        WarehouseLikeMath = 8
    }

    /// <summary>
    /// Codes of GetOrdersForDeliveryRequest.SearchField.
    /// </summary>
    public enum GetOrdersForDeliverySearchField
    {
        DeliveryAddress = 0,
        OrderNo = 1
    }
}
