/*
 * Maps CheckDuplicatesInEnum values to display labels; any value not listed falls back to its enum
 * member name.
 */
namespace BrivoLio.Settings
{
    public static class CheckDuplicatesInEnumHelper
    {
        public static string ToHumanString(this CheckDuplicatesInEnum val)
        {
            return val switch
            {
                CheckDuplicatesInEnum.OneGds => "Single GDS",
                CheckDuplicatesInEnum.AllGds => "Multiple GDSs",
                _ => val.ToString(),
            };
        }
    }
}
