/*
 * Runs the libraries end to end in a new temporary folder. It writes a standard services
 * configuration and reloads it, loads users from a semicolon-separated file into the shared
 * Settings, and checks a handheld for the first user. It then builds the picking query for a
 * customer-name search, registers a unit and reads its decimals. Last, it loads the printer SDK
 * into the in-process JVM and builds printer and melody speaker commands. Static state is set
 * before the calls that follow it: the user list, LogistikSettings, the unit register and the
 * loaded jar.
 */
using AuthServiceImpl;
using AuthServiceImpl.Helpers;
using BELNOLIO.Adk.Models;
using BelnolioAdkLib.Models;
using Com.Mivadex.Starioextension;
using DPServices.Models;
using LogistikLib.Helpers;
using System;
using System.IO;

namespace Example
{
    /// <summary>
    /// Does what a caller of the libraries does: services configuration, users file, handheld login,
    /// the picking query, the decimals of a unit and the printer SDK's command builders.
    /// </summary>
    class Program
    {
        static void Main()
        {
            // A GUID in "N" form, 32 hex digits without dashes, gives each run a folder of its
            // own.
            var folder = Path.Combine(Path.GetTempPath(), "example-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            var configFile = Path.Combine(folder, TELVALIXServicesConfig.ConfigFileName);
            // The configuration is saved and then read back, so the addresses printed come from
            // the file.
            TELVALIXServicesConfig.CreateStandardConfig().Save(configFile);
            var config = TELVALIXServicesConfig.Load(configFile);
            foreach (var address in config.GetFirewallAddresses())
                Console.WriteLine("Service: " + address);

            var usersFile = Path.Combine(folder, "users.txt");
            // Two user lines, each of six semicolon-separated fields and ending in a newline.
            File.WriteAllText(usersFile, "1;anna;secret;anna@example.com;AA;S1\n2;bo;pw;bo@example.com;BB;S2\n");
            Settings.Instance.Users = LoadUsersHelper.Load(usersFile);
            Console.WriteLine("Users loaded: " + Settings.Instance.Users.Count);

            var user = Settings.Instance.Users[0];
            user.HandheldId = "HH-01";
            Console.WriteLine("Handheld HH-01 for " + user.Username + " allowed: " + LoggedInHandheld.VerifyUserByHandheldId(user));

            // A fresh settings object, so every mode is at its zero value while the query is
            // built.
            LogistikLib.Settings.LogistikSettings = new LogistikLib.Logistik2sConfig.Logistik2sSettings();
            var pick = new LogistikService.GetOrdersForPickRequest
            {
                SearchField = (int)LogistikService.GetOrdersForPickSearchFields.CustomerName,
                SearchValue = "berg",
            };
            Console.WriteLine("Picking query:" + GetOrdersForPickHelper.GetQuery(pick));
            foreach (var parameter in GetOrdersForPickHelper.GetParameters(pick))
                Console.WriteLine("Parameter " + parameter.ParameterName + " = " + parameter.Value);

            // The unit is registered as "KG" while the lookup below is given "kg".
            Unit.Register.Add(new UnitLookupModel { Code = "KG", Decimals = 3 });
            Console.WriteLine("Decimals of kg: " + UnitHelper.Get_Nr_Of_Decimals_From_Unit("kg"));

            // The SDK's Java classes must be loaded before any ElviVanExt call.
            JavaHost.JavaVM.LoadJar(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "StarIoExtension.dll"));
            Console.WriteLine("Printer SDK: " + ElviVanExt.Description);
            Console.WriteLine("Command builder: " + ElviVanExt.CreateCommandBuilder(ElviVanExt.Emulation.StarPRNT));
            var speaker = ElviVanExt.CreateMelodySpeakerCommandBuilder(ElviVanExt.MelodySpeakerModel.Mcs10);
            // new SoundSetting() creates its Java object through the ()V constructor, and the
            // three bytes are copied into a Java array for the call.
            speaker.AppendSoundData(new byte[] { 1, 2, 3 }, new SoundSetting());
            // BitConverter.ToString writes the bytes as dash-separated hex pairs, such as
            // 01-02-03.
            Console.WriteLine("Melody speaker commands: " + BitConverter.ToString(speaker.GetCommands()));
        }
    }
}
