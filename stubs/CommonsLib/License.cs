// Stand-in for the licence library (CommonsLib.License), which cannot be had here. It holds no licence:
// every feature reads as its default.
namespace CommonsLib.License
{
    public class LicenseModel
    {
        public static LicenseModel License { get; } = new LicenseModel();

        public long GetFeatureAsLong(string feature, long defValue)
        {
            return defValue;
        }
    }
}
