/*
 * Builds the query and parameters for finding suppliers in table lev, either by a prefix of the
 * supplier number or by any part of the name, both compared in upper case. GetQuery and
 * GetParameters switch on the same field and must be used together, because the query's single ?
 * takes the one parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using LogistikLib.Interfaces;


namespace LogistikLib.Helpers
{
    class SearchSupplierHelper
    {
        /// <summary>
        /// The column list ends in spaces, so the from clause appended after it stays separate.
        /// </summary>
        private const string SQLKunderSelect = "select " +
           "levnr, namn, postadr, postadr2,  postnr, ort, land, landskod, tel  ";

        private const string SQLKunderFields1 = " ";

        private const string SQLKunderFields2 =
            " ";

        private const string SQLKunderFields3 =
            " " ;
        private const string SQLKunderFrom = "from lev where ";

        /// <summary>
        /// Prefix match on levnr; searching ab gives the pattern AB%.
        /// </summary>
        private const string SQLkundnr = " UPPER(levnr) like ? ";
        /// <summary>
        /// Contains match on namn; ab gives %AB%.
        /// </summary>
        private const string SQLnamn = " UPPER(namn) like ? ";

        /// <summary>
        /// get query to search supplier
        /// </summary>
        /// <param name="req"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        internal static string GetQuery(LogistikService.SearchSupplierRequest req)
        {
            var query = new StringBuilder();
            query.Append(SQLKunderSelect);
            query.Append(" ");
            query.Append(" ");
            query.Append(" ");
            query.Append(SQLKunderFrom);

            // Each field adds its own filter and sort key; any other field throws
            // NotImplementedException, as GetParameters also does.
            switch ((SearchSupplierFields)req.SearchField)
            {
                case SearchSupplierFields.SupplierNo:
                    query.Append(SQLkundnr);
                    query.Append(" order by levnr ");
                    break;
                case SearchSupplierFields.SupplierName:
                    query.Append(SQLnamn);
                    query.Append(" order by namn ");
                    break;
                default:
                    throw new NotImplementedException("SearchSupplier is not implemented for " + ((SearchSupplierFields)req.SearchField).ToString());

            }

            return query.ToString();
        }

        internal static List<OleDbParameter> GetParameters(LogistikService.SearchSupplierRequest req)
        {

            // A null search value becomes empty, which gives % or %% and so matches every supplier
            // whose compared column is not null.
            var searchValue = req.SearchValue ?? string.Empty;
            var ret = new List<OleDbParameter>();
            switch ((SearchSupplierFields)req.SearchField)
            {
                case SearchSupplierFields.SupplierNo:
                    ret.Add(new OleDbParameter("p1", searchValue.ToUpper() + "%"));
                    break;
                case SearchSupplierFields.SupplierName:
                    ret.Add(new OleDbParameter("p1", "%" + searchValue.ToUpper() + "%"));
                    break;
                default:
                    throw new NotImplementedException("SearchSupplier is not implemented for " + ((SearchSupplierFields)req.SearchField).ToString());
            }
            return ret;
        }
    }

}
