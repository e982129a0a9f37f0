/*
 * Reads and writes the user list as a semicolon- or tab-separated text file in ISO-8859-1. Load
 * parses one user per line, skipping blank lines and logging and dropping lines that fail to
 * parse. Save writes Settings.Instance.Users back in the same column order, quoting text fields so
 * that Load reads them back intact. The two must agree on the layout: id, username, password,
 * email, our-ref and salesman, then optional customer filter, order filter, level, empty-post
 * mode, print template and printer.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;
using System.Reflection;
using System.IO;

namespace AuthServiceImpl.Helpers
{
    class LoadUsersHelper
    {
        private static readonly ILog logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);


        /// <summary>
        /// Returns only the users whose lines parsed. The first six columns are required, and a
        /// line with fewer makes the index throw, which the catch logs before moving on; columns
        /// past the twelfth are ignored.
        /// </summary>
        public static List<User> Load(string filename)
        {
            var ret = new List<User>();
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentException("Invalid filename");
            }
            long count = 0;

            // FileMode.Open makes a missing file throw to the caller rather than yield an empty
            // list.
            using (TextFieldParser parser = new TextFieldParser(new FileStream(filename, FileMode.Open), Encoding.GetEncoding("iso-8859-1")))
            {
                // Quoted fields may hold the delimiters, matching what Quote writes.
                parser.HasFieldsEnclosedInQuotes = true;
                parser.Delimiters = new string[] { "\t",";" };
                while (!parser.EndOfData)
                {
                    count++;
                    var fields = parser.ReadFields();
                    if (fields == null || fields.Count() == 0 || string.IsNullOrWhiteSpace(fields[0]))
                    {
                        //avbryt denna rad är tom
                        continue;
                    }
                    try
                    {
                        var user = new User
                        {
                            Id = int.Parse(fields[0]),
                            Username = fields[1],
                            Password = fields[2],
                            Email = fields[3],
                            OurRef = fields[4],
                            SalesMan = fields[5]
                        };
                        // Each optional column is read only when present, so lines with six to
                        // eleven columns still load and the missing settings keep the User
                        // defaults.
                        if (fields.Count() > 6)
                        {
                            user.CustomerFilter = fields[6];
                        }
                        if (fields.Count() > 7)
                        {
                            user.OrderFilter = fields[7];
                        }
                        if (fields.Count() > 8)
                        {
                            // A blank level maps to 0; non-numeric text throws and the whole line
                            // is dropped. For example, "2" gives (UserLevel)2.
                            user.Level = (UserLevel) (string.IsNullOrWhiteSpace(fields[8])? 0 : Convert.ToInt32(fields[8]));
                        }
                        if (fields.Count() > 9)
                        {
                            user.FilterShowEmptyPosts = (ShowEmptyPostsModes)(string.IsNullOrWhiteSpace(fields[9])? 0 : Convert.ToInt32(fields[9]));
                        }
                       if (fields.Count() > 10)
                        {
                            // Blank text becomes an empty string rather than the raw whitespace.
                            user.PrintServiceStandardTemplate =  string.IsNullOrWhiteSpace(fields[10]) ? string.Empty : fields[10];
                        }
                        if (fields.Count() > 11)
                        {
                            user.ShipmentStandardPrinter = string.IsNullOrWhiteSpace(fields[11]) ? string.Empty : fields[11];
                        }

                        ret.Add(user);
                    }
                    catch (Exception ex)
                    {
                        logger.Warn("Error when loading users ", ex);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Writes nothing, leaving any existing file as it is, when the user list is null or empty.
        /// Write failures are logged and rethrown.
        /// </summary>
        internal static void Save(string filename)
        {
            if (string.IsNullOrEmpty(filename))
            {
                throw new ArgumentException("Invalid filename");
            }
            try
            {
                if (Settings.Instance.Users != null && Settings.Instance.Users.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var user in Settings.Instance.Users)
                    { //Id,1Username,2Password,3Email,4OurRef,5SalesMan,6CustomerFilter,7OrderFilter,8Level
                        // Every field is followed by a semicolon, including the last, so each line
                        // ends in an empty thirteenth field that Load ignores.
                        sb.Append(user.Id); sb.Append(";");
                        sb.Append(Quote(user.Username)); sb.Append(";");
                        sb.Append(Quote(user.Password)); sb.Append(";");
                        sb.Append(Quote(user.Email)); sb.Append(";");
                        sb.Append(Quote(user.OurRef)); sb.Append(";");
                        sb.Append(Quote(user.SalesMan)); sb.Append(";");
                        sb.Append(Quote(user.CustomerFilter)); sb.Append(";");
                        sb.Append(Quote(user.OrderFilter)); sb.Append(";");
                        // Enums are written as their numbers, which Load casts back.
                        sb.Append((int)user.Level); sb.Append(";");
                        sb.Append((int)user.FilterShowEmptyPosts); sb.Append(";");
                        sb.Append(Quote(user.PrintServiceStandardTemplate)); sb.Append(";");
                        sb.Append(Quote(user.ShipmentStandardPrinter)); sb.Append(";");
                        sb.AppendLine();
                    }
                    // Overwrites the whole file in the same ISO-8859-1 encoding that Load reads.
                    System.IO.File.WriteAllText(filename, sb.ToString(),Encoding.GetEncoding("iso-8859-1"));
                }
            }
            catch (Exception ex)
            {
                logger.Error("Failed to write user file: " + ex.Message, ex);
                throw;
            }
        }

        /// <summary>
        /// Encloses a field in quotes, with inner quotes doubled, when it holds a delimiter, a quote
        /// or a line break, so that Load reads it back whole.
        /// </summary>
        static string Quote(string field)
        {
            // A null field passes through and StringBuilder appends nothing for it, so null and
            // empty both read back as empty fields.
            if (field == null || field.IndexOfAny(new[] { ';', '\t', '"', '\r', '\n' }) < 0)
            {
                return field;
            }
            return "\"" + field.Replace("\"", "\"\"") + "\"";
        }
    }
}
