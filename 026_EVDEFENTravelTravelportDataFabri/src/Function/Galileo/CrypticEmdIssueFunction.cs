using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Issues an EMD for services of a ticket ("EMDI") and returns the 13-digit EMD numbers of the
    /// reply.
    /// </summary>
    public partial class CrypticEmdIssueFunction : CrypticFunctionBase
    {
        public CrypticEmdIssueFunction(UapiSessionBase session)
            : base("EMDI", GdsFunctionTypeEnum.TicketingFunction, session)
        {
        }

        [GeneratedRegex(@"(?<number>\d{13})")]
        private static partial Regex NumberRegex();

        protected override string OnGetErrorText(TerminalRsp response)
        {
            var lines = response?.TerminalCommandResponse?.Text;
            if (lines == null || lines.Length == 0)
                return "No response";
            // an issued EMD is shown with its number
            return lines.Any(l => l.IndexOf("EMD", StringComparison.Ordinal) >= 0 && NumberRegex().IsMatch(l)) ? null : string.Join("\r\n", lines);
        }

        public async Task<string[]> IssueEmdAsync(DataContext context, string sessionToken, string ticketNumber, string paxCrypticIndex, int[] segmentNumbers,
            string rficCode, CancellationToken ct)
        {
            FunctionName = BuildCommand(ticketNumber, paxCrypticIndex, segmentNumbers, rficCode);
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (resp == null)
                return null;

            // the ticket number itself is echoed and is not an EMD number
            return resp.SelectMany(l => NumberRegex().Matches(l).Select(m => m.Groups["number"].Value))
                .Where(n => n != ticketNumber)
                .Distinct()
                .ToArray();
        }

        /// <summary>
        /// Passenger 1, segments 2 and 3, RFIC "C" and ticket T give "EMDI/P1/S2-3/RC/TKT". The
        /// passenger, segment and RFIC parts are left out when not given.
        /// </summary>
        public static string BuildCommand(string ticketNumber, string paxCrypticIndex, int[] segmentNumbers, string rficCode)
        {
            var b = new StringBuilder("EMDI");
            if (!string.IsNullOrWhiteSpace(paxCrypticIndex))
                b.Append("/P").Append(paxCrypticIndex.Split('.')[0]);
            if (segmentNumbers?.Length > 0)
                b.Append("/S").Append(string.Join(".", GroupedIndexes.Group(segmentNumbers).Select(g => g.ToString())));
            if (!string.IsNullOrWhiteSpace(rficCode))
                b.Append("/R").Append(rficCode);
            b.Append("/TK").Append(ticketNumber);
            return b.ToString();
        }
    }
}
