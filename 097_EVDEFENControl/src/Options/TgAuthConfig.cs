/*
 * Holds one Url setting under section name TgAuth, defaulting to a local address.
 */
namespace EVDEFEN.Control.Options
{
    public class TgAuthConfig
    {
        public const string SectionName = "TgAuth";
        public string Url { get; set; } = "http://localhost:9007/";
    }
}
