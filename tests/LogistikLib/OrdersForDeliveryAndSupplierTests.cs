/*
 * Checks the SQL text and the positional parameter values that GetOrdersForDeliveryHelper and
 * SearchSupplierHelper build from a request's search field and search value. For orders, the
 * filter mode in Config.DELIVERY_LIST_FILTER chooses the where fragment, and the search field
 * chooses the closing clause and how the value is turned into a like pattern. Tests change static
 * state (the filter mode, Settings.LogistikSettings and the companies with extended fields) before
 * calling the helpers, which read it when building the query.
 */
using BELNOLIO.Adk.DataModelExtentions;
using LogistikLib.Helpers;
using LogistikLib.Interfaces;
using LogistikLib.Logistik2sConfig;
using LogistikService;
using System;
using System.Linq;
using Xunit;

namespace Tests.LogistikLib
{
    public class OrdersForDeliveryTests : QuerySettings
    {
        /// <summary>
        /// The expected fragments are compared verbatim by Contains and EndsWith, so their spaces,
        /// including the double spaces, must match the built query exactly.
        /// </summary>
        const string BaseWhere = "((orderfoelj = 1)) and ";
        const string PgrossWhere = " (utskextra = 1) and  (orderfoelj = 1) and ";
        const string ExtradocWhere = " ((utskextra = 1)) and ";
        /// <summary>
        /// Each clause has two placeholders bound by position: the like pattern first, then the raw
        /// value. With an empty value, "'' = ''" holds and every row matches.
        /// </summary>
        const string SpeditorClause = " and ( speditor like ? or ? = '' ) order by  doknr  ";
        const string OrderNoClause = " and ( doknr like ? or ? ='' ) order by  doknr  ";

        /// <summary>
        /// The request stores the field as an int, so an undefined value such as 5 can be passed to
        /// reach the error path.
        /// </summary>
        static GetOrdersForDeliveryRequest Search(GetOrdersForDeliverySearchField field, string value) =>
            new GetOrdersForDeliveryRequest { SearchField = (int)field, SearchValue = value };

        [Fact]
        public void DeliveryAddressSearchGivesQueryAndTwoParameters()
        {
            var request = Search(GetOrdersForDeliverySearchField.DeliveryAddress, "ab");

            var query = GetOrdersForDeliveryHelper.GetQuery(request);

            Assert.StartsWith(" select  doknr, datum2, namn, kundnr, totalt, levsaett, speditor from oof  where  doktyp='O' and ", query);
            Assert.Contains(BaseWhere, query);
            Assert.EndsWith(SpeditorClause, query);
            // "ab" becomes the pattern "%AB%", uppercased and matched anywhere, while the second
            // parameter keeps the raw "ab" for the empty-value test in the clause.
            Assert.Equal(new object[] { "%AB%", "ab" }, GetOrdersForDeliveryHelper.GetParameters(request).Select(p => p.Value));
        }

        /// <summary>
        /// The undefined mode 9 falls back to the same where fragment as SHOW_ALL. PGROSS requires
        /// both utskextra and orderfoelj, while EXTRADOCL requires only utskextra.
        /// </summary>
        [Theory]
        [InlineData(DeliveryListFilterMode.SHOW_ALL, GetOrdersForDeliverySearchField.DeliveryAddress, BaseWhere, SpeditorClause)]
        [InlineData(DeliveryListFilterMode.SHOW_ONLY_EXTRADOCL, GetOrdersForDeliverySearchField.DeliveryAddress, ExtradocWhere, SpeditorClause)]
        [InlineData(DeliveryListFilterMode.SHOW_ONLY_PGROSS, GetOrdersForDeliverySearchField.DeliveryAddress, PgrossWhere, SpeditorClause)]
        [InlineData((DeliveryListFilterMode)9, GetOrdersForDeliverySearchField.DeliveryAddress, BaseWhere, SpeditorClause)]
        [InlineData(DeliveryListFilterMode.SHOW_ALL, GetOrdersForDeliverySearchField.OrderNo, BaseWhere, OrderNoClause)]
        [InlineData(DeliveryListFilterMode.SHOW_ONLY_EXTRADOCL, GetOrdersForDeliverySearchField.OrderNo, ExtradocWhere, OrderNoClause)]
        [InlineData(DeliveryListFilterMode.SHOW_ONLY_PGROSS, GetOrdersForDeliverySearchField.OrderNo, PgrossWhere, OrderNoClause)]
        [InlineData((DeliveryListFilterMode)9, GetOrdersForDeliverySearchField.OrderNo, BaseWhere, OrderNoClause)]
        public void EachFilterModeAndFieldGivesItsWhereAndClause(DeliveryListFilterMode mode, GetOrdersForDeliverySearchField field, string where, string clause)
        {
            // GetQuery reads this static mode, so it must be set before the query is built.
            Config.DELIVERY_LIST_FILTER = mode;

            var query = GetOrdersForDeliveryHelper.GetQuery(Search(field, "1"));

            Assert.Contains(where, query);
            Assert.EndsWith(clause, query);
        }

        [Theory]
        [InlineData(GetOrdersForDeliverySearchField.DeliveryAddress, SpeditorClause)]
        [InlineData(GetOrdersForDeliverySearchField.OrderNo, OrderNoClause)]
        public void WithoutSettingsBothFieldsUseTheBaseQuery(GetOrdersForDeliverySearchField field, string clause)
        {
            // With no settings object, GetQuery must not fail and uses the base where fragment for
            // both fields.
            global::LogistikLib.Settings.LogistikSettings = null;

            var query = GetOrdersForDeliveryHelper.GetQuery(Search(field, "1"));

            Assert.Contains(BaseWhere, query);
            Assert.EndsWith(clause, query);
        }

        [Fact]
        public void OrderNoIsAPrefixAndUnknownFieldThrows()
        {
            // An order number is a prefix pattern, "12" giving "12%". A null address value is
            // treated as empty, giving "%%" and "", so the clause matches everything.
            Assert.Equal(new object[] { "12%", "12" }, GetOrdersForDeliveryHelper.GetParameters(Search(GetOrdersForDeliverySearchField.OrderNo, "12")).Select(p => p.Value));
            Assert.Equal(new object[] { "%%", "" }, GetOrdersForDeliveryHelper.GetParameters(Search(GetOrdersForDeliverySearchField.DeliveryAddress, null)).Select(p => p.Value));
            // Assert.Throws requires exactly System.Exception, not a subclass, from both GetQuery
            // and GetParameters for field 5.
            Assert.Throws<Exception>(() => GetOrdersForDeliveryHelper.GetQuery(Search((GetOrdersForDeliverySearchField)5, "1")));
            Assert.Throws<Exception>(() => GetOrdersForDeliveryHelper.GetParameters(Search((GetOrdersForDeliverySearchField)5, "1")));
        }

        [Fact]
        public void ExtendedColumnsOnlyForACompanyThatHasThem()
        {
            // After Company is in this static set, the select list gains the four user columns
            // with their aliases, ahead of "from oof".
            AdminExtentions_TELVALIX.CompaniesWithExtendedFields.Add(Company);

            Assert.StartsWith(" select  doknr, datum2, namn, kundnr, totalt, levsaett, speditor, lockedby_user as lockedby, pickedby_user as pickedby, deliveredby_user as deliveredby, ordercreatedby_user as ordercreatedby from oof ",
                GetOrdersForDeliveryHelper.GetQuery(Search(GetOrdersForDeliverySearchField.OrderNo, "1")));
        }
    }

    public class SearchSupplierTests
    {
        static SearchSupplierRequest Search(SearchSupplierFields field, string value) =>
            new SearchSupplierRequest { SearchField = (int)field, SearchValue = value };

        [Fact]
        public void SupplierNoSearchIsAPrefixOrderedByNumber()
        {
            var request = Search(SearchSupplierFields.SupplierNo, "ab");

            var query = SearchSupplierHelper.GetQuery(request);

            Assert.StartsWith("select levnr, namn, postadr, postadr2,  postnr, ort, land, landskod, tel     from lev where ", query);
            // A supplier number is matched as an uppercased prefix with a single placeholder, and
            // the results are ordered by levnr. The test value "ab" gives "AB%".
            Assert.EndsWith(" UPPER(levnr) like ?  order by levnr ", query);
            Assert.Equal(new object[] { "AB%" }, SearchSupplierHelper.GetParameters(request).Select(p => p.Value));
        }

        [Fact]
        public void SupplierNameMatchesAnywhereAndUnknownFieldThrows()
        {
            var request = Search(SearchSupplierFields.SupplierName, "ab");

            Assert.EndsWith(" UPPER(namn) like ?  order by namn ", SearchSupplierHelper.GetQuery(request));
            Assert.Equal(new object[] { "%AB%" }, SearchSupplierHelper.GetParameters(request).Select(p => p.Value));
            // The undefined field 7 must raise exactly NotImplementedException. This differs from
            // the orders helper, which raises plain Exception.
            Assert.Throws<NotImplementedException>(() => SearchSupplierHelper.GetQuery(Search((SearchSupplierFields)7, "ab")));
            Assert.Throws<NotImplementedException>(() => SearchSupplierHelper.GetParameters(Search((SearchSupplierFields)7, "ab")));
        }
    }
}
