namespace OrderOnlineLib
{
    public static class Settings
    {
        /// <summary>The accounting system's company folder in use.</summary>
        public static string CompanyPath { get; set; }
    }
}
