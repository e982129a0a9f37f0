/*
 * Holds the user accounts and the handhelds logged in, in one shared Settings instance, with enums
 * for a user's level and the empty-posts filter.
 */
using System;
using System.Collections.Generic;

namespace AuthServiceImpl
{
    public enum UserLevel
    {
        User = 0,
        Admin = 1
    }

    public enum ShowEmptyPostsModes
    {
        Show = 0,
        Hide = 1
    }

    public class User
    {
        public int Id { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string OurRef { get; set; }
        public string SalesMan { get; set; }
        public string CustomerFilter { get; set; }
        public string OrderFilter { get; set; }
        public UserLevel Level { get; set; }
        public ShowEmptyPostsModes FilterShowEmptyPosts { get; set; }
        public string PrintServiceStandardTemplate { get; set; }
        public string ShipmentStandardPrinter { get; set; }
        public string HandheldId { get; set; }
    }

    public class LoggedInHandhelds
    {
        public string HandheldID { get; set; }
        public string Username { get; set; }
        public int UserId { get; set; }
        public DateTime LastLoggedInTime { get; set; }
        /// <summary>
        /// Null when no logout time has been set.
        /// </summary>
        public DateTime? TimeToLogOut { get; set; }
    }

    public class Settings
    {
        /// <summary>
        /// Users stays null until a caller assigns a list, while LoggedHandhelds starts empty and,
        /// having no setter, is always the same list.
        /// </summary>
        public static Settings Instance { get; } = new Settings();

        public List<User> Users { get; set; }
        public List<LoggedInHandhelds> LoggedHandhelds { get; } = new List<LoggedInHandhelds>();
    }
}
