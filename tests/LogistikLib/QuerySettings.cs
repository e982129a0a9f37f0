/*
 * Sets up, per test, the shared Logistik settings and the company path that the query helpers
 * read. xUnit creates a new instance of a test class for every test and calls Dispose afterwards,
 * so the constructor and Dispose bracket each single test. The extended-fields list is cleared at
 * both ends.
 */
using BELNOLIO.Adk.DataModelExtentions;
using LogistikLib.Logistik2sConfig;
using System;

namespace Tests.LogistikLib
{
    /// <summary>Fresh Logistik settings and a company without the extended order columns for each test.</summary>
    public abstract class QuerySettings : IDisposable
    {
        protected const string Company = @"C:\Foretag\Demo";

        protected QuerySettings()
        {
            global::LogistikLib.Settings.LogistikSettings = new Logistik2sSettings();
            OrderOnlineLib.Settings.CompanyPath = Company;
            AdminExtentions_TELVALIX.CompaniesWithExtendedFields.Clear();
        }

        public void Dispose()
        {
            // Settings go back to null after each test, so a later test sees no values left from
            // this one.
            global::LogistikLib.Settings.LogistikSettings = null;
            AdminExtentions_TELVALIX.CompaniesWithExtendedFields.Clear();
        }

        /// <summary>
        /// Config reads the shared property on every access, so tests change the same object that
        /// the constructor installed.
        /// </summary>
        protected static Logistik2sSettings Config => global::LogistikLib.Settings.LogistikSettings;
    }
}
