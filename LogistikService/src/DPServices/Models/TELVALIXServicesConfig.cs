/*
 * Describes where the hosted services listen and which external database they use, read from and
 * written to an XML file. Instance loads the file beside the executable on first access, falls
 * back to CreateStandardConfig when Load returns null, and caches whichever result it gets for
 * later calls. GetServiceUri combines the shared Host, Port and Path with a matching entry from
 * Services, and GetFirewallAddresses runs it for the five fixed service names. Load and Save log
 * failures instead of throwing. GetConnectionString rewrites a template connection string to point
 * at ExternalDatabaseName.
 */
using BELNOLIOCommonClasses.Helpers;
using BELNOLIOCommonClasses.Logging;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace DPServices.Models
{
    public class TELVALIXServicesConfig
    {
        /// <summary>
        /// Cached result of the first Instance access; once set, later accesses never read the file
        /// again.
        /// </summary>
        private static TELVALIXServicesConfig _instance;

        public const string StandardServiceDisplayName = "DPServices";
        public const string StandardServiceName = "DPServices";
        public const string StandardHostName = "localhost";
        public const int StandardPort = 8733;
        public const string StandardPath = "/DPServices/";
        public const string StandardExternalDatabaseName = "LogistikDB";
        public const bool StandardUseExternalDatabase = false;

        /// <summary>
        /// A bare file name with no directory, so Instance and Load resolve it against the
        /// executable's directory.
        /// </summary>
        public const string ConfigFileName = "TELVALIXServices.config";

        /// <summary>
        /// These names are matched case-insensitively against Services entries by GetServiceUri;
        /// CreateStandardConfig registers all five and GetFirewallAddresses queries all five.
        /// </summary>
        public const string Main = "MainService";
        public const string OO4 = "OO4Svc";
        public const string Logistik = "Logistik";
        public const string Auth = "AuthService";
        public const string Print = "PrintService";

        /// <summary>
        /// Excluded from the XML, so the name a config was loaded from is never written back by
        /// Save.
        /// </summary>
        [XmlIgnore]
        public string CurrentFile { get; private set; }

        public string ServiceName { get; set; }
        public string Host { get; set; }
        public string Path { get; set; }
        public int Port { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Per-service entries; an entry that has a Port overrides the shared Port for that
        /// service's URI only.
        /// </summary>
        public TELVALIXService[] Services { get; set; }
        public string ExternalDatabaseName { get; set; }
        public bool UseExternalDatabase { get; set; }
        public string DataPath { get; set; }

        public static TELVALIXServicesConfig Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = Load(System.IO.Path.Combine(AssemblyInfo.ExeDirectory, ConfigFileName));
                    if (_instance == null)
                        _instance = CreateStandardConfig();
                }
                return _instance;
            }
        }

        /// <summary>
        /// XmlSerializer creates instances through this constructor before applying the elements
        /// found in the file, so a file that lacks ExternalDatabaseName, UseExternalDatabase,
        /// DataPath or UserName keeps these defaults.
        /// </summary>
        public TELVALIXServicesConfig()
        {
            ExternalDatabaseName = StandardExternalDatabaseName;
            UseExternalDatabase = StandardUseExternalDatabase;
            DataPath = string.Empty;
            UserName = string.Empty;
        }

        /// <summary>
        /// Hämtar basUri för aktuell tjänst
        /// ex. http://localhost:8733/DPServices/MainService/
        /// </summary>
        /// <param name="serviceName"></param>
        /// <returns></returns>
        public Uri GetServiceUri(string serviceName)
        {
            // A new UriBuilder starts with the http scheme, so the result is an http URI built
            // from Host, Port and Path.
            var ub = new UriBuilder();
            ub.Host = Host;
            ub.Port = Port;
            ub.Path = Path;

            // Case-insensitive match: with Path /DPServices/ and serviceName "mainservice", the
            // entry MainService matches and the path becomes /DPServices/MainService/ on localhost
            // port 8733 under the standard settings. When nothing matches, the base URI without a
            // service segment is returned.
            var svc = Services.FirstOrDefault(w => w.Name.ToLower() == serviceName.ToLower());
            if (svc != null)
            {
                ub.Path += $"{svc.Name}/";
                // A per-service port replaces the shared Port for this URI only.
                if (svc.Port != null)
                    ub.Port = svc.Port.Value;
            }

            return ub.Uri;
        }

        /// <summary>
        /// Create standard configuration
        /// </summary>
        /// <returns></returns>
        public static TELVALIXServicesConfig CreateStandardConfig()
        {
            // Built in memory only and not saved here, so Instance falls back to it on every
            // process start until Load can read a file.
            var ret = new TELVALIXServicesConfig
            {
                ServiceName = StandardServiceName,
                Host = StandardHostName,
                Port = StandardPort,
                Path = StandardPath
            };
            // No entry gets its own Port, so every standard service shares StandardPort.
            var services = new List<TELVALIXService>();
            services.Add(new TELVALIXService(Main));
            services.Add(new TELVALIXService(OO4));
            services.Add(new TELVALIXService(Logistik));
            services.Add(new TELVALIXService(Auth));
            services.Add(new TELVALIXService(Print));

            ret.Services = services.ToArray();

            return ret;
        }

        /// <summary>
        /// Hämtar addresser att öppna brandväggen för
        /// </summary>
        /// <returns></returns>
        public string[] GetFirewallAddresses()
        {
            // One URI per fixed service name, in the order Main, OO4, Auth, Logistik, Print; a
            // name missing from Services yields the base URI in its place.
            var services = new List<string>
            {
                GetServiceUri(Main).ToString(),
                GetServiceUri(OO4).ToString(),
                GetServiceUri(Auth).ToString(),
                GetServiceUri(Logistik).ToString(),
                GetServiceUri(Print).ToString(),
            };

            return services.ToArray();
        }

        /// <summary>
        /// Attempt loading configuration file
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static TELVALIXServicesConfig Load(string fileName)
        {
            try
            {
                var filePath = fileName;
                // A bare file name such as ConfigFileName is resolved against the executable's
                // directory; a name that includes a directory is used as given.
                if (string.IsNullOrWhiteSpace(System.IO.Path.GetDirectoryName(filePath)))
                {
                    filePath = System.IO.Path.Combine(AssemblyInfo.ExeDirectory, filePath);
                }

                var serializer = new XmlSerializer(typeof(TELVALIXServicesConfig));

                using (TextReader file = new StreamReader(filePath))
                {
                    try
                    {
                        var config = (TELVALIXServicesConfig)serializer.Deserialize(file);
                        // Records the name as passed in, not the resolved path.
                        config.CurrentFile = fileName;
                        return config;
                    }
                    finally
                    {
                        file.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                LogController.Instance.NewMessage("Inläsningsfel: " + exc.Message);
            }
            return null;
        }

        /// <summary>
        /// Spara till konfigurationsfil
        /// </summary>
        /// <param name="fileName"></param>
        public void Save(string fileName)
        {
            try
            {
                var filePath = fileName;
                // Same path rule as Load, so Save and Load given the same bare name touch the same
                // file.
                if (string.IsNullOrWhiteSpace(System.IO.Path.GetDirectoryName(filePath)))
                {
                    filePath = System.IO.Path.Combine(AssemblyInfo.ExeDirectory, filePath);
                }

                var serializer = new XmlSerializer(typeof(TELVALIXServicesConfig));

                // StreamWriter replaces any existing content of the file.
                using (TextWriter file = new StreamWriter(filePath))
                {
                    try
                    {
                        serializer.Serialize(file, this);
                    }
                    finally
                    {
                        file.Close();
                    }
                }
            }
            catch (Exception exc)
            {
                LogController.Instance.NewMessage("Fel vid skrivning: " + exc.Message);
            }
        }

        public string GetConnectionString(string templateConnectionString)
        {
            // Drops every segment whose key starts with provider, in any case, because
            // SqlConnectionStringBuilder rejects keywords it does not know. For example,
            // Provider=SQLOLEDB;Data Source=srv;Initial Catalog=Old keeps only its Data Source and
            // Initial Catalog segments.
            var parts = templateConnectionString.Split(';').Where(w => !w.ToLower().StartsWith("provider")).ToArray();
            // The template's own catalog is overridden: Initial Catalog becomes
            // ExternalDatabaseName, Integrated Security and MARS are switched on, and the
            // application name is fixed.
            return new SqlConnectionStringBuilder(string.Join(";", parts)) 
            { 
                InitialCatalog = ExternalDatabaseName, 
                ApplicationName = "EntityFramework",
                MultipleActiveResultSets = true,
                IntegratedSecurity = true
            }.ToString();
        }
    }
}
