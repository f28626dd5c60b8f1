/*
 * Holds a shared constant value for the reporter's charting component license key.
 */
namespace VALLAREX.Reporter
{
    public static class Constant
    {
        public static string dotNetChartingLicense = "YOUR_DOTNETCHARTING_LICENSE_KEY";
    }
}
