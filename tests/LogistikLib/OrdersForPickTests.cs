/*
 * Pins the SQL text and the parameter values that the pick-order query helper builds for each
 * search field, so that the row query, the count query and the parameter list stay in step. Each
 * test builds a request through Search, asks the helper for the query, the count query and the
 * parameters of that same request, and compares fragments of the strings rather than whole texts.
 * The base class installs a fresh settings object and clears the extended-column company list
 * before every test, so tests that change Config or add the company do not affect each other.
 */
using BELNOLIO.Adk.DataModelExtentions;
using LogistikLib.Helpers;
using LogistikLib.Logistik2sConfig;
using LogistikService;
using System;
using System.Linq;
using Xunit;

namespace Tests.LogistikLib
{
    public class OrdersForPickTests : QuerySettings
    {
        /// <summary>
        /// SearchField is stored as an int on the request, so the enum is cast. All other request
        /// fields keep their defaults, and the paging test relies on Skip and Take starting unset.
        /// </summary>
        static GetOrdersForPickRequest Search(GetOrdersForPickSearchFields field, string value) =>
            new GetOrdersForPickRequest { SearchField = (int)field, SearchValue = value };

        [Fact]
        public void CustomerNameSearchGivesQueryCountAndParameter()
        {
            var request = Search(GetOrdersForPickSearchFields.CustomerName, "berg");

            var query = GetOrdersForPickHelper.GetQuery(request);
            var count = GetOrdersForPickHelper.GetCountQuery(request);
            var parameters = GetOrdersForPickHelper.GetParameters(request);

            // The column list is compared verbatim, including its doubled spaces, so any
            // whitespace change in the helper breaks it. With a fresh settings object, the
            // picklist mark filter orderplock = 1 is part of the query.
            Assert.StartsWith(" select doknr, datum2, namn, kundnr, totalt, levsaett, speditor, kontraktnr, txt1, txt2, txt3, lokalanm  from oof  where ", query);
            Assert.Contains("(orderplock = 1)", query);
            // Customer name is matched anywhere in the value after uppercasing, and sorts by name,
            // customer number and then order number. So "berg" becomes the single parameter
            // %BERG%, checked below.
            Assert.EndsWith(" and (upper(namn) like ? ) order by  namn, kundnr, doknr  ", query);
            // The count query filters on the same table with the same search clause, but it has no
            // order by.
            Assert.StartsWith(" select COUNT(*) from oof where ", count);
            Assert.EndsWith(" and (upper(namn) like ? )", count);
            Assert.Equal(new object[] { "%BERG%" }, parameters.Select(p => p.Value));
        }

        /// <summary>
        /// Each row gives the field, the typed value, the expected clause, the single parameter and
        /// the sort columns. Partial order number and customer number use a prefix match ("10%",
        /// "K1%"). Exact article number is uppercased with no wildcards. Exact order number becomes
        /// a double, 1001d.
        /// </summary>
        [Theory]
        [InlineData(GetOrdersForPickSearchFields.All, "x", null, null, " doknr ")]
        [InlineData(GetOrdersForPickSearchFields.SpeditorCode, "Dhl", " and (upper(speditor) like ? )", "%DHL%", " doknr ")]
        [InlineData(GetOrdersForPickSearchFields.TransportType, "bil", " and (upper(levsaett) like ? )", "%BIL%", " doknr ")]
        [InlineData(GetOrdersForPickSearchFields.OrderNo, "1001", " and ( doknr =  ?  )", 1001d, " doknr ")]
        [InlineData(GetOrdersForPickSearchFields.OrderNoPartial, "10", " and ( rtrim(ltrim(str(doknr))) like ? ) ", "10%", " doknr ")]
        [InlineData(GetOrdersForPickSearchFields.CustomerNo, "k1", " and (upper(kundnr) like ? )", "K1%", " kundnr, doknr ")]
        [InlineData(GetOrdersForPickSearchFields.ArticleNoExactMath, "a-1", "AND EXISTS (SELECT 1 FROM artrad WHERE artrad.doknr = oof.doknr AND artrad.ARTNR = ? )", "A-1", " doknr ")]
        [InlineData(GetOrdersForPickSearchFields.WarehouseLikeMath, "h1", "b.LAGERPL like ?)", "%H1%", " doknr ")]
        public void EachSearchFieldAddsItsClauseParameterAndOrder(GetOrdersForPickSearchFields field, string value, string clause, object parameter, string order)
        {
            var request = Search(field, value);

            var query = GetOrdersForPickHelper.GetQuery(request);
            var count = GetOrdersForPickHelper.GetCountQuery(request);
            var parameters = GetOrdersForPickHelper.GetParameters(request).Select(p => p.Value).ToArray();

            // A null clause becomes "", so for All with " doknr " the query must end in " order by
            // " + " doknr " + " ", that is " order by  doknr  ".
            Assert.EndsWith((clause ?? "") + " order by " + order + " ", query);
            // With no search clause, the count query ends with its last base filter on koppl_dok2.
            Assert.EndsWith(clause ?? "(koppl_dok2 is null or koppl_dok2=0 )  ", count);
            // Assert.Equal compares boxed values by type as well, so OrderNo must yield the double
            // 1001 and not an int or a string.
            Assert.Equal(parameter == null ? new object[0] : new[] { parameter }, parameters);
        }

        [Fact]
        public void NonNumericOrderNoAndUnknownFieldThrow()
        {
            // "12a" cannot be parsed as an order number, so the FormatException is raised while
            // the parameters are built.
            Assert.Throws<FormatException>(() => GetOrdersForPickHelper.GetParameters(Search(GetOrdersForPickSearchFields.OrderNo, "12a")));
            // Assert.Throws<Exception> passes only for exactly System.Exception and fails for any
            // subclass. The value 99 is outside the enum, and each of the three builders must
            // reject it.
            Assert.Throws<Exception>(() => GetOrdersForPickHelper.GetQuery(Search((GetOrdersForPickSearchFields)99, "x")));
            Assert.Throws<Exception>(() => GetOrdersForPickHelper.GetCountQuery(Search((GetOrdersForPickSearchFields)99, "x")));
            Assert.Throws<Exception>(() => GetOrdersForPickHelper.GetParameters(Search((GetOrdersForPickSearchFields)99, "x")));
        }

        [Fact]
        public void ExcludeModeDropsThePicklistMarkInQueryAndCount()
        {
            // The write goes to the settings object the base constructor installed, so it lasts
            // only for this test.
            Config.ORDER_INCLUDE_PICKLIST = IncludePicklistModes.EXCLUDE;
            var request = Search(GetOrdersForPickSearchFields.All, null);

            Assert.DoesNotContain("orderplock", GetOrdersForPickHelper.GetQuery(request));
            Assert.DoesNotContain("orderplock", GetOrdersForPickHelper.GetCountQuery(request));
            // Excluding the picklist mark removes only the orderplock filter; the koppl_dok2
            // filter in the count query stays.
            Assert.Contains("(koppl_dok2 is null or koppl_dok2=0 )", GetOrdersForPickHelper.GetCountQuery(request));
        }

        [Fact]
        public void IgnoreDeliveryNoteAddsItsClauseAfterTheSearchInQueryAndCount()
        {
            Config.ORDER_IGNORE_FOELJESEDEL = IgnoreFoljesedelModes.YES;
            var request = Search(GetOrdersForPickSearchFields.SpeditorCode, "dhl");

            // The delivery-note filter comes after the search clause and before the order by. The
            // count query ends with the same filter plus a trailing space.
            Assert.EndsWith(" and (upper(speditor) like ? ) and ( (orderfoelj is null ) or (orderfoelj = 0) )  order by  doknr  ", GetOrdersForPickHelper.GetQuery(request));
            Assert.EndsWith(" and (upper(speditor) like ? ) and ( (orderfoelj is null ) or (orderfoelj = 0) ) ", GetOrdersForPickHelper.GetCountQuery(request));
        }

        [Fact]
        public void PagingOnlyWithBothSkipAndTake()
        {
            var request = Search(GetOrdersForPickSearchFields.All, null);
            request.Skip = 20;
            // Skip alone adds no paging clause.
            Assert.DoesNotContain("OFFSET", GetOrdersForPickHelper.GetQuery(request));

            request.Take = 10;
            // With both Skip=20 and Take=10 set, the paging clause is appended after the order by.
            // The count query is never paged.
            Assert.EndsWith(" order by  doknr   OFFSET 20 ROWS FETCH NEXT 10 ROWS ONLY", GetOrdersForPickHelper.GetQuery(request));
            Assert.DoesNotContain("OFFSET", GetOrdersForPickHelper.GetCountQuery(request));
        }

        [Fact]
        public void ExtendedColumnsOnlyForACompanyThatHasThem()
        {
            var request = Search(GetOrdersForPickSearchFields.All, null);
            Assert.DoesNotContain(" as lockedby", GetOrdersForPickHelper.GetQuery(request));

            // The company list is shared across tests and is matched against the company path that
            // the base class set. The base class cleared the list, so the column is absent before
            // this line and present after it.
            AdminExtentions_TELVALIX.CompaniesWithExtendedFields.Add(Company);

            Assert.Contains("txt3, lockedby_user as lockedby, pickedby_user as pickedby, deliveredby_user as deliveredby, ordercreatedby_user as ordercreatedby, lokalanm ",
                GetOrdersForPickHelper.GetQuery(request));
        }
    }
}
