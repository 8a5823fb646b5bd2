/*
 * Builds a Galileo retention-segment command from a city, a date and optional free text, and sends
 * it through the cryptic terminal. One overload takes the city from the caller. The other resolves
 * the home city of the session's current office and then delegates to the first. Responses are
 * scanned for error phrases to decide failure.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Adds a retention (TUR) segment to the booking in the work area, for example
    /// "0TURZZBK1MUC12DEC-RETENTION".
    /// </summary>
    public class CrypticAddRetentionSegmentFunction : CrypticFunctionBase
    {
        private static readonly string[] ErrorMarkers = { "INVALID", "UNABLE", "NOT ALLOWED", "CHECK ", "ERROR", "FORMAT", "RESTRICTED" };

        public CrypticAddRetentionSegmentFunction(UapiSessionBase session)
            : base("0TUR", GdsFunctionTypeEnum.ChangeBooking, session, true)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            var lines = response?.TerminalCommandResponse?.Text;
            if (lines == null || lines.Length == 0)
                return "No response";
            // Any line containing a marker, matched case-sensitively, turns the whole CRLF-joined
            // response into error text. A missing or empty response yields "No response".
            return lines.Any(l => ErrorMarkers.Any(m => l.IndexOf(m, StringComparison.Ordinal) >= 0)) ? string.Join("\r\n", lines) : null;
        }

        public async Task<bool> AddRetentionSegmentAsync(DataContext context, string sessionToken, string cityCode, DateTime segmentDate, string text, CancellationToken ct)
        {
            FunctionName = BuildCommand(cityCode, segmentDate, text);
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return resp?.Length > 0;
        }

        /// <summary>
        /// The segment is put in the home city of the office the session works in.
        /// </summary>
        public async Task<bool> AddRetentionSegmentAsync(DataContext context, string sessionToken, DateTime segmentDate, string text, string pnr, CancellationToken ct)
        {
            // The office and home-city lookups both run before any command is sent. If either
            // comes back empty, nothing reaches the host.
            var office = await UapiSession.GetPccInfoAsync(context, UapiSession.CurrentPCC, ct).ConfigureAwait(false);
            var city = office != null ? await office.HomeCityAsync(context, ct).ConfigureAwait(false) : null;
            if (string.IsNullOrWhiteSpace(city?.IataCode))
            {
                // This records a failure under the current FunctionName without calling the
                // terminal, so the caller sees a command error and a false result.
                UapiSession.SetLastCommandError(FunctionName,
                    AnalyzeErrorResult.Error($"No home city for {UapiSession.CurrentPCC} to add a retention segment to {pnr}"));
                return false;
            }

            return await AddRetentionSegmentAsync(context, sessionToken, city.IataCode, segmentDate, text, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The fixed prefix is followed by the city and the date as a two-digit day and upper-case
        /// month. A hyphen and the trimmed text are appended only when the text has non-blank
        /// content. Null or blank text therefore ends the command right after the date.
        /// </summary>
        public static string BuildCommand(string cityCode, DateTime segmentDate, string text) =>
            $"0TURZZBK1{cityCode}{segmentDate.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant()}" +
            (string.IsNullOrWhiteSpace(text) ? "" : "-" + text.Trim());
    }
}
