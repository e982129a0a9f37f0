using System;
using System.IO;
using System.Reflection;

namespace BELNOLIOCommonClasses.Helpers
{
    public static class AssemblyInfo
    {
        /// <summary>
        /// The folder the running program's files are in. Under a host with no entry assembly (a
        /// test runner) the application base is used.
        /// </summary>
        public static string ExeDirectory
        {
            get
            {
                var entry = Assembly.GetEntryAssembly();
                return entry != null ? Path.GetDirectoryName(entry.Location) : AppDomain.CurrentDomain.BaseDirectory;
            }
        }
    }
}
