/*
 * Sends a ticketing-arrangement command stamped with today's UTC date to the cryptic host. A
 * response counts as failed when any of its lines contains one of a fixed set of error phrases.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    /// <summary>
    /// Adds the ticketing field the host asks for with "ND TL/TKTG" before a commit: a ticketing
    /// arrangement for today ("T:TAU/12DEC").
    /// </summary>
    public class CrypticCreateTicketingFieldFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Matched case-sensitively as substrings of each response line. "CHECK " only matches when
        /// followed by a space.
        /// </summary>
        private static readonly string[] ErrorMarkers = { "INVALID", "UNABLE", "NOT ALLOWED", "CHECK ", "ERROR", "FORMAT", "NOT ENT" };

        public CrypticCreateTicketingFieldFunction(UapiSessionBase session)
            : base("T:TAU", GdsFunctionTypeEnum.ChangeBooking, session)
        {
        }

        protected override string OnGetErrorText(TerminalRsp response)
        {
            var lines = response?.TerminalCommandResponse?.Text;
            if (lines == null || lines.Length == 0)
                return "No response";
            // A single matching line makes the whole response, joined with CRLF, the error text.
            // Null means no error was found, and an empty or missing response is reported as "No
            // response".
            return lines.Any(l => ErrorMarkers.Any(m => l.IndexOf(m, StringComparison.Ordinal) >= 0)) ? string.Join("\r\n", lines) : null;
        }

        public async Task<bool> CreateTicketinFieldPriceAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            // The date is the UTC date as a two-digit day plus an upper-case invariant month
            // abbreviation. Near midnight it can therefore differ from the local calendar day.
            FunctionName = "T:TAU/" + DateTime.UtcNow.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant();
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            return resp?.Length > 0;
        }
    }
}
