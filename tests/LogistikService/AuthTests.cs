/*
 * Tests the loader and saver for the users file, and the list of logged-in handhelds kept in
 * Settings.Instance. The file tests write a temp file, load it and compare fields. The round-trip
 * test saves Settings.Instance.Users and loads the result. The handheld tests seed
 * Settings.Instance.LoggedHandhelds directly, and Dispose clears it afterwards because the list is
 * shared by every test in the process.
 */
using AuthServiceImpl;
using AuthServiceImpl.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Xunit;

namespace Tests.LogistikService
{
    public class UsersFileTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file at once; Dispose deletes it.
        /// </summary>
        readonly string file = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(file);
            Settings.Instance.Users = null;
        }

        [Fact]
        public void LoadReadsEveryColumn()
        {
            // Twelve semicolon-separated columns in ISO-8859-1. A level of 1 maps to Admin, and a
            // show-empty flag of 1 maps to Hide.
            File.WriteAllText(file, "7;anna;pw;anna@x.se;AA;S1;C*;O*;1;1;Mall;Skrivare 1\n", Encoding.GetEncoding("iso-8859-1"));

            var user = Assert.Single(LoadUsersHelper.Load(file));

            Assert.Equal(7, user.Id);
            Assert.Equal("anna", user.Username);
            Assert.Equal("pw", user.Password);
            Assert.Equal("anna@x.se", user.Email);
            Assert.Equal("AA", user.OurRef);
            Assert.Equal("S1", user.SalesMan);
            Assert.Equal("C*", user.CustomerFilter);
            Assert.Equal("O*", user.OrderFilter);
            Assert.Equal(UserLevel.Admin, user.Level);
            Assert.Equal(ShowEmptyPostsModes.Hide, user.FilterShowEmptyPosts);
            Assert.Equal("Mall", user.PrintServiceStandardTemplate);
            Assert.Equal("Skrivare 1", user.ShipmentStandardPrinter);
        }

        [Fact]
        public void LoadTakesTabsAndQuotesKeepsShortRowsAndSkipsBadAndEmptyOnes()
        {
            // Tab is also a separator, and a quoted field keeps its semicolon. The input also
            // holds a blank line, a row with a non-numeric id, a row of only two fields and a row
            // whose last four fields are empty.
            File.WriteAllText(file,
                "1\tbo\tpw\tbo@x.se\t\"Bo; Berg\"\tS2\n" +
                "\n" +
                "x;bad;pw;e;r;s\n" +
                "3;kort\n" +
                "4;cia;pw;c@x.se;CC;S3;;;;\n");

            var users = LoadUsersHelper.Load(file);

            // Only the six-field tab row and the row with empty trailing fields survive. The blank
            // line, the non-numeric id and the two-field row are dropped.
            Assert.Equal(new[] { 1, 4 }, users.ConvertAll(u => u.Id));
            Assert.Equal("Bo; Berg", users[0].OurRef);
            // Columns missing from a short row become null.
            Assert.Null(users[0].CustomerFilter);
            // An empty level gives User, and an empty show-empty flag gives Show.
            Assert.Equal(UserLevel.User, users[1].Level);
            Assert.Equal(ShowEmptyPostsModes.Show, users[1].FilterShowEmptyPosts);
        }

        [Fact]
        public void SaveThenLoadGivesTheSameUsers()
        {
            // OurRef holds quotes and a semicolon, and the texts hold non-ASCII letters. The round
            // trip checks that quoting and the file encoding both survive Save and Load.
            Settings.Instance.Users = new List<User>
            {
                new User { Id = 1, Username = "åsa", Password = "pw", Email = "a@x.se", OurRef = "\"ÅÄ\"; Bo", SalesMan = "S",
                    CustomerFilter = "C", OrderFilter = "O", Level = UserLevel.Admin, FilterShowEmptyPosts = ShowEmptyPostsModes.Hide,
                    PrintServiceStandardTemplate = "T", ShipmentStandardPrinter = "P" },
            };

            LoadUsersHelper.Save(file);
            var user = Assert.Single(LoadUsersHelper.Load(file));

            Assert.Equal("åsa", user.Username);
            Assert.Equal("\"ÅÄ\"; Bo", user.OurRef);
            Assert.Equal("S", user.SalesMan);
            Assert.Equal(UserLevel.Admin, user.Level);
            Assert.Equal("P", user.ShipmentStandardPrinter);
        }
    }

    public class LoggedInHandheldTests : IDisposable
    {
        public void Dispose() { Settings.Instance.LoggedHandhelds.Clear(); }

        /// <summary>
        /// Callers vary the letter case of the handheld id to test matching that ignores case.
        /// </summary>
        static User Anna(string handheld) => new User { Id = 5, Username = "anna", HandheldId = handheld };

        [Fact]
        public void NewHandheldIsRefusedByTheLicence()
        {
            // With no logged-in entry, a new handheld is refused and is not added to the list.
            Assert.False(LoggedInHandheld.VerifyUserByHandheldId(Anna("HH-1")));
            Assert.Empty(Settings.Instance.LoggedHandhelds);
        }

        [Fact]
        public void LoggedInHandheldIsLetInAgainAndTakesTheNewUser()
        {
            // The entry is seeded in lower case and looked up in upper case. It is reused, takes
            // the new user's name and id, and gets a logout time more than three hours ahead.
            Settings.Instance.LoggedHandhelds.Add(new LoggedInHandhelds
                { HandheldID = "hh-1", Username = "bo", UserId = 2, TimeToLogOut = DateTime.Now.AddHours(1) });

            Assert.True(LoggedInHandheld.VerifyUserByHandheldId(Anna("HH-1")));

            var entry = Assert.Single(Settings.Instance.LoggedHandhelds);
            Assert.Equal("anna", entry.Username);
            Assert.Equal(5, entry.UserId);
            Assert.True(entry.TimeToLogOut > DateTime.Now.AddHours(3));
        }

        [Fact]
        public void ExpiredHandheldIsRemovedAndThenRefused()
        {
            // The logout time has already passed, so verification removes the entry and refuses
            // the device.
            Settings.Instance.LoggedHandhelds.Add(new LoggedInHandhelds
                { HandheldID = "HH-1", Username = "anna", UserId = 5, TimeToLogOut = DateTime.Now.AddMinutes(-1) });

            Assert.False(LoggedInHandheld.VerifyUserByHandheldId(Anna("HH-1")));
            Assert.Empty(Settings.Instance.LoggedHandhelds);
        }

        [Fact]
        public void LogoutRemovesTheDevice()
        {
            Settings.Instance.LoggedHandhelds.Add(new LoggedInHandhelds { HandheldID = "HH-1", TimeToLogOut = DateTime.Now.AddHours(1) });
            Settings.Instance.LoggedHandhelds.Add(new LoggedInHandhelds { HandheldID = "HH-2", TimeToLogOut = DateTime.Now.AddHours(1) });

            // DeviceId is matched ignoring case. State 0 means success, and the other device stays
            // logged in.
            var response = LoggedInHandheld.LogOutUserByDeviceId(new global::AuthService.LogoutRequest { Username = "anna", DeviceId = "hh-1" });

            Assert.Equal(0, response.State);
            Assert.Equal("HH-2", Assert.Single(Settings.Instance.LoggedHandhelds).HandheldID);
        }
    }
}
