/*
 * Builds the SQL for the pick list of orders, the matching COUNT query and the OleDb parameters
 * for both. GetQuery and GetCountQuery share the same WHERE: a base chosen by
 * ORDER_INCLUDE_PICKLIST, one filter clause for the search field and, when
 * ORDER_IGNORE_FOELJESEDEL is YES, a clause on orderfoelj. GetQuery then adds ORDER BY and
 * optional OFFSET/FETCH paging. The count query stops after the WHERE, so it gives the total
 * across all pages. Each filter clause has one positional placeholder, filled by the single
 * parameter GetParameters returns for that field, so one list serves both queries.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;

namespace LogistikLib.Helpers
{
    class GetOrdersForPickHelper
    {

        /// <summary>
        /// Base for ALLOW mode: document type 'O', with ej_klar, makul, orderlev and koppl_dok2
        /// each null or 0, and orderplock = 1.
        /// </summary>
        private const string SQL_WHERE_BASE = " doktyp='O' and " +
            " ((ej_klar is null ) or (ej_klar = 0)) and " +
            " ((makul is null ) or (makul = 0)) and " +
            " ((orderlev is null ) or (orderlev = 0)) and " +
            " (orderplock = 1) and " +
            " (koppl_dok2 is null or koppl_dok2=0 ) ";

        /// <summary>
        /// Base for EXCLUDE mode: the same conditions without the orderplock test, so it returns a
        /// superset of SQL_WHERE_BASE.
        /// </summary>
        private const string SQL_WHERE_BASE_NO_PICKLIST = " doktyp='O' and " +
            " ((ej_klar is null ) or (ej_klar = 0)) and " +
            " ((makul is null ) or (makul = 0)) and " +
            " ((orderlev is null ) or (orderlev = 0)) and " +
            " (koppl_dok2 is null or koppl_dok2=0 ) ";

        /// <summary>
        /// Appended after the search filter when ORDER_IGNORE_FOELJESEDEL is YES; it keeps only
        /// orders whose orderfoelj is null or 0.
        /// </summary>
        private const string SQL_KLARAORDER_IGNORE_FOELJ = " and ( (orderfoelj is null ) or (orderfoelj = 0) ) ";

        /// <summary>
        /// Each filter constant starts with and and carries one ? for the single value from
        /// GetParameters. The speditor, levsaett, kundnr and namn filters compare against upper()
        /// of the column because their patterns are uppercased.
        /// </summary>
        private const string SQL_WHERE_SPEDITOR = " and (upper(speditor) like ? )";
        private const string SQL_WHERE_LEVSATT = " and (upper(levsaett) like ? )";
        /// <summary>
        /// Exact match on doknr; its parameter is the search text converted to double.
        /// </summary>
        private const string SQL_WHERE_ORDERNO = " and ( doknr =  ?  )";
        /// <summary>
        /// Turns doknr into text with str, trims the padding on both sides and prefix-matches it,
        /// so 12 matches orders 12, 120 and 1234.
        /// </summary>
        private const string SQL_WHERE_ORDERNO_PARTIAL = " and ( rtrim(ltrim(str(doknr))) like ? ) ";
        private const string SQL_WHERE_CUSTOMER_NO = " and (upper(kundnr) like ? )";
        private const string SQL_WHERE_CUSTOMER_NAME = " and (upper(namn) like ? )";
        /// <summary>
        /// Matches an order when any of its artrad rows points, through ARTNR, to an art row whose
        /// LAGERPL fits the pattern. The string has no leading space and relies on the preceding
        /// base ending in one.
        /// </summary>
        private const string SQL_WHERE_WAREHOUSE_LIKE = "AND EXISTS (SELECT 1 FROM artrad a JOIN art b ON a.ARTNR = b.ARTNR WHERE a.doknr = oof.doknr AND b.LAGERPL like ?)";
        /// <summary>
        /// Matches an order that has at least one artrad row with exactly this ARTNR.
        /// </summary>
        private const string SQL_WHERE_ARTICLE_NUMBER_EXISTS = "AND EXISTS (SELECT 1 FROM artrad WHERE artrad.doknr = oof.doknr AND artrad.ARTNR = ? )";
        private const string SQL_ORDER = " doknr ";

        /// <summary>
        /// Customer-number searches sort by customer first, so one customer's orders stay together,
        /// and doknr breaks ties.
        /// </summary>
        private const string SQL_ORDER_CUSTOMERNO = " kundnr, doknr ";

        /// <summary>
        /// Name search sorts by name, then kundnr, then doknr.
        /// </summary>
        private const string SQL_ORDER_CUSTOMERNAME = " namn, kundnr, doknr ";



        /// <summary>
        /// The extended user columns are selected only when the company data has them.
        /// </summary>
        static string GetSelectStatement(bool includeExtendedFields)
        {
            var selectStatement = new StringBuilder();
            // The eleven fixed columns end with a comma because lokalanm is appended last, after
            // any extra user columns, which also carry trailing commas.
            selectStatement.Append("doknr, datum2, namn, kundnr, totalt, levsaett, speditor, kontraktnr, txt1, txt2, txt3, ");
            if (includeExtendedFields)
            {
                selectStatement.Append(BELNOLIO.Adk.Models.Order_TELVALIX.LockedBy_SqlField() + " as lockedby, ");
                selectStatement.Append(BELNOLIO.Adk.Models.Order_TELVALIX.PickedBy_SqlField() + " as pickedby, ");
                selectStatement.Append(BELNOLIO.Adk.Models.Order_TELVALIX.DeliveredBy_SqlField() + " as deliveredby, ");
                selectStatement.Append(BELNOLIO.Adk.Models.Order_TELVALIX.OrderCreatedBy_SqlField() + " as ordercreatedby, ");
            }
            selectStatement.Append("lokalanm ");
            // The from clause is part of the result, so GetQuery follows it directly with where.
            selectStatement.Append(" from oof ");
            return selectStatement.ToString();
        }

        /// <summary>
        /// Get order for picking
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        internal static string GetQuery(LogistikService.GetOrdersForPickRequest req)
        {
            // Pieces are appended in SQL order: columns and base WHERE, search filter, orderfoelj
            // clause, ORDER BY, then paging. Every condition has to come before ORDER BY.
            var query = new StringBuilder();
            try
            {
                var searchField = (LogistikService.GetOrdersForPickSearchFields)req.SearchField;
                // Paging is used only when both Skip and Take are set; with just one set, the full
                // result is returned.
                var skip = req.Skip != null && req.Take != null;
                // Settings.LogistikSettings must be set here; unlike the delivery helper, there is
                // no null fallback.
                if (Settings.LogistikSettings.ORDER_INCLUDE_PICKLIST == Logistik2sConfig.IncludePicklistModes.ALLOW)
                {
                    query.Append(string.Format(" select {0} where {1} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_BASE));
                }
                else if (Settings.LogistikSettings.ORDER_INCLUDE_PICKLIST == Logistik2sConfig.IncludePicklistModes.EXCLUDE)
                {
                    query.Append(string.Format(" select {0} where {1} ", GetSelectStatement(BELNOLIO.Adk.DataModelExtentions.AdminExtentions_TELVALIX.ExtendedFieldsAvailible(OrderOnlineLib.Settings.CompanyPath)), SQL_WHERE_BASE_NO_PICKLIST));
                }

                // This switch must list the same fields as the ones in GetCountQuery and
                // GetParameters, since every filter's placeholder needs exactly one parameter.
                switch (searchField)
                {
                    case LogistikService.GetOrdersForPickSearchFields.All:
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.SpeditorCode:
                        query.Append(SQL_WHERE_SPEDITOR);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.TransportType:
                        query.Append(SQL_WHERE_LEVSATT);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.OrderNo:
                        query.Append(SQL_WHERE_ORDERNO);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.OrderNoPartial:
                        query.Append(SQL_WHERE_ORDERNO_PARTIAL);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.CustomerNo:
                        query.Append(SQL_WHERE_CUSTOMER_NO);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.CustomerName:
                        query.Append(SQL_WHERE_CUSTOMER_NAME);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.ArticleNoExactMath:
                        query.Append(SQL_WHERE_ARTICLE_NUMBER_EXISTS);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.WarehouseLikeMath:
                        query.Append(SQL_WHERE_WAREHOUSE_LIKE);
                        break;
                    default:
                        throw new Exception("Not implemented for " + searchField.ToString());
                }

                // Added after the search filter and before ORDER BY, so it acts as one more AND
                // condition.
                if (Settings.LogistikSettings.ORDER_IGNORE_FOELJESEDEL == Logistik2sConfig.IgnoreFoljesedelModes.YES)
                    query.Append(SQL_KLARAORDER_IGNORE_FOELJ);

                // Most fields sort by doknr; the two customer fields use their own sort keys.
                switch (searchField)
                {
                    case LogistikService.GetOrdersForPickSearchFields.All:
                    case LogistikService.GetOrdersForPickSearchFields.SpeditorCode:
                    case LogistikService.GetOrdersForPickSearchFields.TransportType:
                    case LogistikService.GetOrdersForPickSearchFields.OrderNo:
                    case LogistikService.GetOrdersForPickSearchFields.OrderNoPartial:
                    case LogistikService.GetOrdersForPickSearchFields.ArticleNoExactMath:
                    case LogistikService.GetOrdersForPickSearchFields.WarehouseLikeMath:
                        query.Append(string.Format(" order by {0} ", SQL_ORDER));
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.CustomerNo:
                        query.Append(string.Format(" order by {0} ", SQL_ORDER_CUSTOMERNO));
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.CustomerName:
                        query.Append(string.Format(" order by {0} ", SQL_ORDER_CUSTOMERNAME));
                        break;
                    default:
                        throw new Exception("Not implemented for " + searchField.ToString());
                }
                if (skip)
                {
                    // The numbers are written into the text rather than passed as parameters, so
                    // GetParameters adds nothing for them. Example: Skip 40 and Take 20 pass over
                    // 40 rows and return rows 41 to 60 of the ordered result.
                    query.Append(string.Format(" OFFSET {0} ROWS FETCH NEXT {1} ROWS ONLY",req.Skip, req.Take));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return query.ToString();
        }

        /// <summary>
		/// Get counted orders based on search
		/// </summary>
		/// <param name="req"></param>
		/// <returns></returns>
		internal static string GetCountQuery(LogistikService.GetOrdersForPickRequest req)
        {
            // Repeats GetQuery's WHERE without columns, sorting or paging, so it gives the total
            // number of matching orders. Any change to the filters in GetQuery has to be made here
            // too.
            var countQuery = new StringBuilder();
            try
            {
                var searchField = (LogistikService.GetOrdersForPickSearchFields)req.SearchField;
                if (Settings.LogistikSettings.ORDER_INCLUDE_PICKLIST == Logistik2sConfig.IncludePicklistModes.ALLOW)
                {
                    // Same base choice as in GetQuery.
                    countQuery.Append($" select COUNT(*) from oof where {SQL_WHERE_BASE} ");
                }
                else if (Settings.LogistikSettings.ORDER_INCLUDE_PICKLIST == Logistik2sConfig.IncludePicklistModes.EXCLUDE)
                {
                    countQuery.Append($" select COUNT(*) from oof where {SQL_WHERE_BASE_NO_PICKLIST} ");
                }

                switch (searchField)
                {
                    case LogistikService.GetOrdersForPickSearchFields.All:
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.SpeditorCode:
                        countQuery.Append(SQL_WHERE_SPEDITOR);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.TransportType:
                        countQuery.Append(SQL_WHERE_LEVSATT);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.OrderNo:
                        countQuery.Append(SQL_WHERE_ORDERNO);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.OrderNoPartial:
                        countQuery.Append(SQL_WHERE_ORDERNO_PARTIAL);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.CustomerNo:
                        countQuery.Append(SQL_WHERE_CUSTOMER_NO);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.CustomerName:
                        countQuery.Append(SQL_WHERE_CUSTOMER_NAME);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.ArticleNoExactMath:
                        countQuery.Append(SQL_WHERE_ARTICLE_NUMBER_EXISTS);
                        break;
                    case LogistikService.GetOrdersForPickSearchFields.WarehouseLikeMath:
                        countQuery.Append(SQL_WHERE_WAREHOUSE_LIKE);
                        break;
                    default:
                        throw new Exception("Not implemented for " + searchField.ToString());
                }

                // Same orderfoelj clause as in GetQuery, so the count covers the same rows as the
                // paged list.
                if (Settings.LogistikSettings.ORDER_IGNORE_FOELJESEDEL == Logistik2sConfig.IgnoreFoljesedelModes.YES)
                    countQuery.Append(SQL_KLARAORDER_IGNORE_FOELJ);
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return countQuery.ToString();
        }

        internal static List<OleDbParameter> GetParameters(LogistikService.GetOrdersForPickRequest req)
        {
            var ret = new List<OleDbParameter>();
            try
            {
                // A null search value becomes empty; for OrderNo that empty string then fails the
                // conversion to double.
                var searchValue = req.SearchValue ?? string.Empty;
                var searchField = (LogistikService.GetOrdersForPickSearchFields)req.SearchField;

                switch (searchField)
                {
                    case LogistikService.GetOrdersForPickSearchFields.All:
                        {
                            break;
                        }
                    case LogistikService.GetOrdersForPickSearchFields.OrderNo:
                        {
                            ret.Add(new OleDbParameter("p1", Convert.ToDouble(searchValue)));
                            break;
                        }
                    case LogistikService.GetOrdersForPickSearchFields.SpeditorCode:
                        {
                            // Contains pattern: dhl gives %DHL%, matched against upper(speditor).
                            ret.Add(new OleDbParameter("p1", "%" + searchValue.ToUpper() + "%"));
                            break;
                        }
                    case LogistikService.GetOrdersForPickSearchFields.TransportType:
                        {
                            ret.Add(new OleDbParameter("p1", "%" + searchValue.ToUpper() + "%"));
                            break;
                        }
                    case LogistikService.GetOrdersForPickSearchFields.OrderNoPartial:
                        {
                            // Prefix pattern, not uppercased, matched against the trimmed text of
                            // doknr.
                            ret.Add(new OleDbParameter("p1", searchValue + "%"));
                            break;
                        }
                    case LogistikService.GetOrdersForPickSearchFields.CustomerNo:
                        {
                            // Customer number uses a prefix pattern: ab gives AB%.
                            ret.Add(new OleDbParameter("p1", searchValue.ToUpper() + "%"));
                            break;
                        }
                    case LogistikService.GetOrdersForPickSearchFields.CustomerName:
                        {
                            ret.Add(new OleDbParameter("p1", "%" + searchValue.ToUpper() + "%"));
                            break;
                        }
                    case LogistikService.GetOrdersForPickSearchFields.ArticleNoExactMath:
                        {
                            // Uppercased but without wildcards, so the article number must match
                            // exactly.
                            ret.Add(new OleDbParameter("p1", searchValue.ToUpper()));
                            break;
                        }
                    case LogistikService.GetOrdersForPickSearchFields.WarehouseLikeMath:
                        {
                            // Contains pattern matched against LAGERPL inside the EXISTS subquery.
                            ret.Add(new OleDbParameter("p1", "%" + searchValue.ToUpper() + "%"));
                            break;
                        }
                    default:
                        throw new Exception("Query not implemented: " + searchField.ToString());
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ret;
        }
    }
}
