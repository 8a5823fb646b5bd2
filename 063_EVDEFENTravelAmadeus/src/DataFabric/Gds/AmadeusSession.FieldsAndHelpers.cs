/*
 * Holds per-session state for the Amadeus session and two static text helpers: one shapes
 * form-of-payment remarks, the other reads ticket dates. The three fields are created once per
 * instance; the two collections are readonly references whose contents can change, while
 * _cachedFops is reassignable and starts as null.
 */
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<webservices.amadeus.PNR_Reply6>
    {
        private ILogger _logger = Log.ForContext<AmadeusSession>();

        private readonly Dictionary<string, string> _companyNames = new Dictionary<string, string>();
        private readonly List<string> _addedYyZenbevia = new List<string>();
        private webservices.amadeus.PNR_ReplyDataElementsMasterDataElementsIndiv[] _cachedFops = null;

        /// <summary>
        /// Text that already starts with PAX O/ or INF O/ is returned unchanged. Otherwise a
        /// leading PAX or INF tag is dropped, card or cash codes are cut to their short form, and
        /// the prefix is added. For example, "PAX CCVI1234" becomes "CCVI1234", then "CCVI", giving
        /// "PAX O/CCVI". The CASH test runs before the CA test so that "CASH" is not cut to "CA".
        /// </summary>
        internal static string BuildFopRemark(string fopText, bool infant)
        {
            if (fopText.StartsWith("PAX O/") || fopText.StartsWith("INF O/"))
                return fopText;
            if (fopText.StartsWith("PAX ") || fopText.StartsWith("INF "))
                fopText = fopText.Substring(4);
            if (fopText.StartsWith("CC") && fopText.Length >= 4)
                fopText = fopText.Substring(0, 4);
            else if (fopText.StartsWith("CASH") && fopText.Length >= 4)
                fopText = fopText.Substring(0, 4);
            else if (fopText.StartsWith("CA") && fopText.Length >= 2)
                fopText = fopText.Substring(0, 2);
            return (infant ? "INF O/" : "PAX O/") + fopText;
        }

        /// <summary>
        /// Reads a six-digit day-month-year string with the invariant culture, so "150324" gives 15
        /// March 2024. Anything that does not match returns DateTime.MinValue instead of throwing.
        /// </summary>
        internal static DateTime ParseTicketDate(string date)
        {
            if (DateTime.TryParseExact(date, "ddMMyy", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime result))
                return result;
            return DateTime.MinValue;
        }
    }
}
