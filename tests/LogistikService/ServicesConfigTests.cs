/*
 * Tests the services configuration: its standard addresses, URI lookup by service name, saving to
 * and loading from an XML file, results for a missing or broken file, and the database connection
 * string. Each test instance gets its own temp folder, which Dispose deletes together with its
 * files.
 */
using DPServices.Models;
using System;
using System.Data.SqlClient;
using System.IO;
using Xunit;

namespace Tests.LogistikService
{
    public class ServicesConfigTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "cfg-" + Guid.NewGuid().ToString("N"));

        public ServicesConfigTests() { Directory.CreateDirectory(folder); }
        public void Dispose() { Directory.Delete(folder, true); }

        [Fact]
        public void StandardConfigGivesAnAddressForEachService()
        {
            // The standard configuration has five services in this order. Each sits under the
            // shared base path with the standard port.
            var addresses = TELVALIXServicesConfig.CreateStandardConfig().GetFirewallAddresses();

            Assert.Equal(new[]
            {
                "http://localhost:8733/DPServices/MainService/",
                "http://localhost:8733/DPServices/OO4Svc/",
                "http://localhost:8733/DPServices/AuthService/",
                "http://localhost:8733/DPServices/Logistik/",
                "http://localhost:8733/DPServices/PrintService/",
            }, addresses);
        }

        [Fact]
        public void GetServiceUriMatchesNameIgnoringCaseUsesServicePortAndFallsBackToBase()
        {
            var config = TELVALIXServicesConfig.CreateStandardConfig();
            // Only the second service gets its own port, 9100; the first uses the configuration
            // port.
            config.Services = new[] { new TELVALIXService("Logistik"), new TELVALIXService("PrintService", 9100) };

            Assert.Equal("http://localhost:8733/DPServices/Logistik/", config.GetServiceUri("LOGISTIK").ToString());
            Assert.Equal("http://localhost:9100/DPServices/PrintService/", config.GetServiceUri("printservice").ToString());
            // A name not found among the services gives the base address with no service segment.
            Assert.Equal("http://localhost:8733/DPServices/", config.GetServiceUri("MainService").ToString());
        }

        [Fact]
        public void SaveThenLoadKeepsEverySetting()
        {
            var file = Path.Combine(folder, "services.config");
            var config = TELVALIXServicesConfig.CreateStandardConfig();
            config.Port = 9000;
            config.UseExternalDatabase = true;
            // Services[1] of the standard configuration is OO4Svc, so its own port 9001 shows up
            // in its URI after loading.
            config.Services[1].Port = 9001;
            config.Save(file);

            var loaded = TELVALIXServicesConfig.Load(file);

            Assert.Equal(file, loaded.CurrentFile);
            Assert.Equal(9000, loaded.Port);
            Assert.True(loaded.UseExternalDatabase);
            // ExternalDatabaseName was never changed, so it keeps its standard value through the
            // save and load.
            Assert.Equal("LogistikDB", loaded.ExternalDatabaseName);
            Assert.Equal("http://localhost:9001/DPServices/OO4Svc/", loaded.GetServiceUri("OO4Svc").ToString());
        }

        [Fact]
        public void LoadOfMissingOrBrokenFileGivesNullAndInstanceFallsBackToStandard()
        {
            var broken = Path.Combine(folder, "broken.config");
            // The XML is cut off, so reading it fails.
            File.WriteAllText(broken, "<TELVALIXServicesConfig><Port>x");

            Assert.Null(TELVALIXServicesConfig.Load(Path.Combine(folder, "missing.config")));
            Assert.Null(TELVALIXServicesConfig.Load(broken));
            // Instance is expected to hold the standard port and all five standard services.
            Assert.Equal(TELVALIXServicesConfig.StandardPort, TELVALIXServicesConfig.Instance.Port);
            Assert.Equal(5, TELVALIXServicesConfig.Instance.Services.Length);
        }

        [Fact]
        public void GetConnectionStringDropsProviderAndSetsCatalogMarsAndIntegratedSecurity()
        {
            var config = TELVALIXServicesConfig.CreateStandardConfig();

            // SqlConnectionStringBuilder rejects the Provider keyword, so parsing succeeds only
            // because GetConnectionString removes it.
            var built = new SqlConnectionStringBuilder(
                config.GetConnectionString("Provider=SQLOLEDB;Data Source=srv;Initial Catalog=other;Integrated Security=False"));

            Assert.Equal("srv", built.DataSource);
            // The catalog in the input is replaced by LogistikDB and Integrated Security=False is
            // overridden. MARS is switched on and the application name is set.
            Assert.Equal("LogistikDB", built.InitialCatalog);
            Assert.True(built.MultipleActiveResultSets);
            Assert.True(built.IntegratedSecurity);
            Assert.Equal("EntityFramework", built.ApplicationName);
        }
    }
}
