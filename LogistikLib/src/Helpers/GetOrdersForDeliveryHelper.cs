/*
 * Builds the SQL text and the matching OleDb parameter list for listing orders that wait for
 * delivery, searched either by speditor or by order number. GetQuery picks one of three fixed
 * WHERE bases from the DELIVERY_LIST_FILTER setting, adds a search clause and sorts by doknr.
 * GetParameters supplies the values for that clause's two positional placeholders. Call both with
 * the same request and keep their cases in step, because OleDb binds ? markers by position, not by
 * name. Search fields other than DeliveryAddress and OrderNo throw in both methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;

namespace LogistikLib.Helpers
{
    class GetOrdersForDeliveryHelper
    {

        /// <summary>
        /// Shared conditions for every delivery list: document type 'O', with ej_klar, makul,
        /// orderlev and koppl_dok2 each null or 0, and orderfoelj equal to 1. Used for SHOW_ALL and
        /// as the fallback for other or missing filter modes.
        /// </summary>
        private const string SQL_WHERE_BASE = " doktyp='O' and " +
            " ((ej_klar is null) or (ej_klar = 0)) and " +
            " ((makul is null) or (makul = 0)) and " +
            " ((orderlev is null) or (orderlev = 0)) and " +
            " ((orderfoelj = 1)) and " +
            " ((koppl_dok2 is null) or (koppl_dok2 = 0) ) ";
        /// <summary>
        /// Same conditions as SQL_WHERE_BASE plus utskextra = 1, so it returns a subset of the base
        /// list.
        /// </summary>
        private const string SQL_WHERE_PGROSS_BASE = " doktyp='O' and " +
            " ((ej_klar is null) or (ej_klar = 0)) and " +
            " ((makul is null) or (makul = 0)) and " +
            " ((orderlev is null) or (orderlev = 0)) and " +
            " (utskextra = 1) and " +
            " (orderfoelj = 1) and " +
            " (koppl_dok2 is null or koppl_dok2=0) ";
        /// <summary>
        /// Requires utskextra = 1 but, unlike the other two bases, puts no condition on orderfoelj.
        /// </summary>
        private const string SQL_WHERE_EXTRADOC = " doktyp='O' and " +
            " ((ej_klar is null) or (ej_klar = 0)) and " +
            " ((makul is null) or (makul = 0)) and " +
            " ((orderlev is null) or (orderlev = 0)) and " +
            " ((utskextra = 1)) and " +
            " ((koppl_dok2 is null) or (koppl_dok2 = 0) ) ";
        /// <summary>
        /// Has two placeholders: the first takes the LIKE pattern and the second the raw search
        /// text. An empty search makes the second test true, so the filter then matches every row.
        /// </summary>
        private const string SQL_WHERE_SPEDITOR = " and ( speditor like ? or ? = '' )";
        private const string SQL_ORDER = " doknr ";
        /// <summary>
        /// Works like SQL_WHERE_SPEDITOR but on doknr. With GetParameters, searching 12 gives the
        /// pattern 12% and lists orders whose number starts with 12.
        /// </summary>
        private const string SQL_WHERE_ORDERNR = " and ( doknr like ? or ? ='' )";

        /// <summary>
        /// Returns the column list and the from clause together, so callers put it straight after
        /// select and follow it with where. The flag decides whether four extra user columns, named
        /// by the order model's SQL field helpers, are added after the seven fixed ones.
        /// </summary>
        static string GetSelectStatement(bool includeExtendedFields)
        {
            var select = new System.Text.StringBuilder();
            select.Append(" doknr, datum2, namn, kundnr, totalt, levsaett, speditor");
            if(includeExtendedFields == true)
            {
                // The separator is added once here, and each extra column except the last carries
                // its own trailing comma, so the list stays valid with or without the extra
                // columns.
                select.Append(", ");
                select.Append(BELNOLIO.Adk.Models.Order_TELVALIX.LockedBy_SqlField() + " as lockedby, ");
                select.Append(BELNOLIO.Adk.Models.Order_TELVALIX.PickedBy_SqlField() + " as pickedby, ");
                select.Append(BELNOLIO.Adk.Models.Order_TELVALIX.DeliveredBy_SqlField() + " as deliveredby, ");
                select.Append(BELNOLIO.Adk.Models.Order_TELVALIX.OrderCreatedBy_SqlField() + " as ordercreatedby");
            }
            select.Append(" from oof ");
            return select.ToString();
        }
        /// <summary>
        /// Get order for delivery
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        internal static string GetQuery(LogistikService.GetOrdersForDeliveryRequest req)
        {
            var searchField = (LogistikService.GetOrdersForDeliverySearchField)req.SearchField;

            switch (searchField)
            {
                case LogistikService.GetOrdersForDeliverySearchField.DeliveryAddress:
                    {
                        // The cases differ only in the WHERE base; the search clause follows the
                        // search field, and the sort is on doknr in every branch.
                        if (Settings.LogistikSettings != null)
                        {
                            switch (Settings.LogistikSettings.DELIVERY_LIST_FILTER)
                            {
                                case Logistik2sConfig.DeliveryListFilterMode.SHOW_ONLY_EXTRADOCL:
                                    // Whether the extra user columns are selected is checked
                                    // against the company path on every call.
                                    return string.Format(" select {0} where {1} {2} order by {3} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_EXTRADOC, SQL_WHERE_SPEDITOR, SQL_ORDER);
                                case Logistik2sConfig.DeliveryListFilterMode.SHOW_ALL:
                                    return string.Format(" select {0} where {1} {2} order by {3} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_BASE, SQL_WHERE_SPEDITOR, SQL_ORDER);
                                case Logistik2sConfig.DeliveryListFilterMode.SHOW_ONLY_PGROSS:
                                    return string.Format(" select {0} where {1} {2} order by {3} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_PGROSS_BASE, SQL_WHERE_SPEDITOR, SQL_ORDER);
                                // Any other filter mode leaves the switch and falls to the base
                                // query below, which matches SHOW_ALL.
                                default:
                                    break;
                            }
                        }

                        // Reached when the settings object is null or the filter mode is none of
                        // the three handled ones.
                        return string.Format(" select {0} where {1} {2} order by {3} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_BASE, SQL_WHERE_SPEDITOR, SQL_ORDER);
                    }
                case LogistikService.GetOrdersForDeliverySearchField.OrderNo:
                    {
                        // A null settings object falls back to the unfiltered base query, as in
                        // the DeliveryAddress branch.
                        switch (Settings.LogistikSettings?.DELIVERY_LIST_FILTER)
                        {
                            case Logistik2sConfig.DeliveryListFilterMode.SHOW_ONLY_EXTRADOCL:
                                return string.Format(" select {0} where {1} {2} order by {3} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_EXTRADOC, SQL_WHERE_ORDERNR, SQL_ORDER);

                            case Logistik2sConfig.DeliveryListFilterMode.SHOW_ALL:
                                return string.Format(" select {0} where {1} {2} order by {3} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_BASE, SQL_WHERE_ORDERNR, SQL_ORDER);

                            case Logistik2sConfig.DeliveryListFilterMode.SHOW_ONLY_PGROSS:
                                return string.Format(" select {0} where {1} {2} order by {3} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_PGROSS_BASE, SQL_WHERE_ORDERNR, SQL_ORDER);
                            default:
                                break;
                        }

                        return string.Format(" select {0} where {1} {2} order by {3} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_BASE, SQL_WHERE_ORDERNR, SQL_ORDER);
                    }
                default:
                    // Throws a plain Exception naming the field; GetParameters throws the same for
                    // these fields.
                    throw new Exception("Query not implemented: " + searchField.ToString());

            }
        }

        internal static List<OleDbParameter> GetParameters(LogistikService.GetOrdersForDeliveryRequest req)
        {
            // A null search value is treated as empty, and through the '? = ''' test an empty
            // value turns the search filter off.
            var searchValue = req.SearchValue ?? string.Empty;
            var searchField = (LogistikService.GetOrdersForDeliverySearchField)req.SearchField;

            var ret = new List<OleDbParameter>();

            switch (searchField)
            {
                case LogistikService.GetOrdersForDeliverySearchField.DeliveryAddress:
                    {
                        // The order must follow the placeholders in SQL_WHERE_SPEDITOR: the
                        // uppercased contains pattern first, then the raw value. Example: dhl
                        // gives %DHL% and dhl; an empty value gives %% and an empty string.
                        ret.Add(new OleDbParameter("p1", "%" + searchValue.ToUpper() + "%"));
                        ret.Add(new OleDbParameter("p2", searchValue));
                        break;
                    }
                case LogistikService.GetOrdersForDeliverySearchField.OrderNo:
                    {
                        // Prefix pattern for doknr like ?; the second parameter again feeds the
                        // empty test.
                        ret.Add(new OleDbParameter("p1", searchValue + "%"));
                        ret.Add(new OleDbParameter("p2", searchValue));
                        break;
                    }
                default:
                    throw new Exception("Query not implemented: " + searchField.ToString());
            }
            return ret;
        }
    }
}
