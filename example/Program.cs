using AuthServiceImpl;
using AuthServiceImpl.Helpers;
using DPServices.Models;
using System;
using System.IO;

namespace Example
{
    /// <summary>
    /// Does what a caller of the libraries does: services configuration, users file, handheld login.
    /// </summary>
    class Program
    {
        static void Main()
        {
            var folder = Path.Combine(Path.GetTempPath(), "example-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            var configFile = Path.Combine(folder, TELVALIXServicesConfig.ConfigFileName);
            TELVALIXServicesConfig.CreateStandardConfig().Save(configFile);
            var config = TELVALIXServicesConfig.Load(configFile);
            foreach (var address in config.GetFirewallAddresses())
                Console.WriteLine("Service: " + address);

            var usersFile = Path.Combine(folder, "users.txt");
            File.WriteAllText(usersFile, "1;anna;secret;anna@example.com;AA;S1\n2;bo;pw;bo@example.com;BB;S2\n");
            Settings.Instance.Users = LoadUsersHelper.Load(usersFile);
            Console.WriteLine("Users loaded: " + Settings.Instance.Users.Count);

            var user = Settings.Instance.Users[0];
            user.HandheldId = "HH-01";
            Console.WriteLine("Handheld HH-01 for " + user.Username + " allowed: " + LoggedInHandheld.VerifyUserByHandheldId(user));
        }
    }
}
