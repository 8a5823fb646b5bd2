/*
 * Turns each BooksForSchemeProcessEnum value into a readable label through an extension method; a
 * value with no case in the switch falls back to its enum member name through ToString.
 */
namespace BrivoLio.Settings
{
    public static class BooksForSchemeProcessEnumHelper
    {
        public static string ToHumanString(this BooksForSchemeProcessEnum val)
        {
            return val switch
            {
                BooksForSchemeProcessEnum.All => "All",
                BooksForSchemeProcessEnum.FirstCreated => "First created only",
                BooksForSchemeProcessEnum.LastCreated => "Last created only",
                BooksForSchemeProcessEnum.ExceptFirstCreated => "All except first created",
                BooksForSchemeProcessEnum.ExceptLastCreated => "All except last created",
                _ => val.ToString(),
            };
        }
    }
}
