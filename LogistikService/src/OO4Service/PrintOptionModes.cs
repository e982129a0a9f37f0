/*
 * Two-valued switches: whether to print, and whether to return the print result.
 */
namespace OO4Service
{
    public enum PrintOptionModes
    {
        DoNotPrint = 0,
        Print = 1
    }

    public enum PrintOptionIncludeResultInResponseMode
    {
        DoNotInclude = 0,
        Include = 1
    }
}
