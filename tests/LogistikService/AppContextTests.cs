/*
 * Builds the Entity Framework model of AppContext without any database server and checks its
 * entity sets and decimal columns. It does this by parsing the EDMX that EdmxWriter produces. The
 * configuration class supplies the provider manifest token and switches off the database
 * initializer, so neither creating the context nor writing the model opens the connection string
 * that the test sets.
 */
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace Tests.LogistikService
{
    /// <summary>No SQL Server runs here: the provider manifest token is given, so the model builds without a connection.</summary>
    public class NoConnectionConfiguration : DbConfiguration
    {
        public NoConnectionConfiguration()
        {
            // Without a token resolver, EF opens the connection to ask the server for its version.
            SetManifestTokenResolver(new ManifestToken());
            // A null initializer stops EF from creating or checking the database when the context
            // is first used.
            SetDatabaseInitializer<AppEntitiesLib.AppContext>(null);
        }

        class ManifestToken : IManifestTokenResolver
        {
            public string ResolveManifestToken(System.Data.Common.DbConnection connection) => "2008";
        }
    }

    public class AppContextTests
    {
        [Fact]
        public void ModelHasTheThreeSetsAndTheDecimalsAtPrecision28Scale6()
        {
            // EF6 accepts SetConfiguration only before its configuration is first used in the
            // AppDomain. So this must run before any context is created.
            DbConfiguration.SetConfiguration(new NoConnectionConfiguration());
            AppEntitiesLib.AppContext.ConnectionString = "Data Source=nowhere;Initial Catalog=LogistikDB;Integrated Security=True";

            var edmx = new StringBuilder();
            using (var context = AppEntitiesLib.AppContext.Create())
            using (var writer = XmlWriter.Create(edmx))
            {
                EdmxWriter.WriteEdmx(context, writer);
            }
            var model = XDocument.Parse(edmx.ToString());

            // Only elements in a namespace ending in /edm are counted. That is the conceptual
            // model; the storage model's entity sets live under /edm/ssdl and would otherwise be
            // counted twice.
            var sets = model.Descendants().Where(e => e.Name.LocalName == "EntitySet" && e.Name.NamespaceName.EndsWith("/edm"))
                .Select(e => e.Attribute("Name").Value);
            Assert.Equal(new[] { "Kolli", "KolliItems", "Orders" }, sets.OrderBy(n => n));
            // The lower-case type "decimal" is the store type, so these are the storage columns,
            // each expected at precision 28 and scale 6.
            var decimals = model.Descendants().Where(e => e.Name.LocalName == "Property" && e.Attribute("Type")?.Value == "decimal").ToList();
            Assert.Equal(new[] { "GrossVolume", "GrossWeight", "NetVolume", "NetWeight", "Quantity" },
                decimals.Select(p => p.Attribute("Name").Value).OrderBy(n => n));
            Assert.All(decimals, p =>
            {
                Assert.Equal("28", p.Attribute("Precision").Value);
                Assert.Equal("6", p.Attribute("Scale").Value);
            });
        }
    }
}
