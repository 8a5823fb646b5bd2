/*
 * Reads seat assignments from the Apollo "9D" display into CrypticSeatDetails records. The reply
 * lines are joined with CRLF so that one regex can link each passenger line with the flight line
 * above it. A display with no seat data gives an empty array, and a display that yields no matches
 * also gives an empty array, with a warning logged. GetDetails and GetDetailsAsync differ only in
 * how the terminal call is awaited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Sabre;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    /// <summary>
    /// Read-only record for one passenger's seat on one flight. AnalyzeResponse passes null for
    /// CheckinTimeTatus and CheckinStatusCode and puts the two-letter status in CheckinStatus.
    /// SeatType holds the full letter group, and FullSeatType holds only its first letter.
    /// </summary>
    public class CrypticSeatDetails
    {
        public CrypticSeatDetails(string origin, string dest, string carrier, string flightDate, string flight, string flightClass, string seatNo,
            string lastname, string firstname, string checkinTimeTatus, string checkinStatusCode, string checkinStatus, string seatType, string fullSeatType)
        {
            Origin = origin;
            Dest = dest;
            FlightClass = flightClass;
            Carrier = carrier;
            OpDate = flightDate;
            Flight = flight;
            Lastname = lastname;
            SeatNo = seatNo;
            Firstname = firstname;
            CheckinTimeTatus = checkinTimeTatus;
            CheckinStatus = checkinStatus;
            CheckinStatusCode = checkinStatusCode;
            SeatType = seatType;
            FullSeatType = fullSeatType;
        }

        public string Origin { get; }
        public string Dest { get; }
        public string Carrier { get; }
        public string OpDate { get; }
        public string Flight { get; }
        public string FlightClass { get; }
        public string SeatType { get; }
        public string FullSeatType { get; }
        public string SeatNo { get; }
        public string Lastname { get; }
        public string Firstname { get; }
        public string CheckinTimeTatus { get; }
        public string CheckinStatusCode { get; }
        public string CheckinStatus { get; }
    }

    public class CrypticGetSeatDetailsFunction : CrypticFunctionBase
    {
        // 01. CF 0035 H  13APR HAMBKK    01C 17H  SS
        private static Regex _regex;

        /// <summary>
        /// The "9D" here is only the initial function name. GetDetails sends "9D" itself.
        /// </summary>
        public CrypticGetSeatDetailsFunction(UapiSessionBase session)
            : base("9D", GdsFunctionTypeEnum.HostCommand, session, true)
        {
        }

        /// <summary>
        /// Reports no error text for any reply. The no-data and unparsable cases are handled in
        /// AnalyzeResponse.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response) => null;

        /// <summary>
        /// A null reply returns null, while an empty or no-seat-data reply returns an empty array.
        /// </summary>
        private CrypticSeatDetails[] AnalyzeResponse(string[] lines)
        {
            if (lines == null) return null;
            var res = new List<CrypticSeatDetails>();
            //   09. TG 0019 E  29APR BKKSFO    01C 41A  SS
            // 07. GS 2859 C  24MAY JEDIST    01A 1C   LL|NON-REFUNDNONCHGABLE
            var txt = string.Join("\r\n", lines);

            // "NO SEAT DATA" or "CK SGMT" anywhere in the reply means there is nothing to parse,
            // and no warning is logged.
            if (lines.Length == 0 ||
                lines.Any(x => x.IndexOf("NO SEAT DATA", StringComparison.Ordinal) >= 0) ||
                lines.Any(x => x.IndexOf("CK SGMT", StringComparison.Ordinal) >= 0))
            {
                // no seat details for this PNR - it's normal
                return res.ToArray();
            }

            // Each passenger line is matched with the nearest flight line above it, with only
            // passenger lines in between. The 10 second timeout bounds matching on a long
            // display; a timeout throws instead of returning partial results.
            _regex ??= new Regex(@"(?<=[ \d]\d\. (?<carrier>\w\w) (?<flight>\d{4}) (?<class>[A-Z])  (?<date>\d\d[A-Z]{3}) (?<orig>[A-Z]{3})(?<dest>[A-Z]{3})[\r\n]+(?: +\d{1,2}\. [A-Z]+/[^\r\n]*[\r\n]+)*?) +\d{1,2}\. (?<lastname>[A-Z]+)/(?<firstname>[A-Z]+)\| +(?<status>[A-Z]{2}) +(?<seat>\d+[A-Z]) +(?<seattype>[A-Z]+)?", RegexOptions.Compiled, TimeSpan.FromSeconds(10));
            // Example: the flight line "09. TG 0019 E  29APR BKKSFO" followed by "  1. AAA/BBB|
            // HK  41A W" gives carrier TG, flight 0019, class E, date 29APR, BKK to SFO, status
            // HK, seat 41A and seat type W. The seat-type group is optional, so it can be an empty
            // string.
            var matches = _regex.Matches(txt);
            foreach (Match match in matches)
            {
                if (!match.Success)
                {
                    continue;
                }

                // Constructor order is route, carrier, date, flight, class, seat, names, two
                // nulls, status, seat type, and then the first letter of the seat type. Math.Min
                // keeps Substring within range when the group is empty.
                res.Add(new CrypticSeatDetails(
                    match.Groups["orig"].Value,
                    match.Groups["dest"].Value,
                    match.Groups["carrier"].Value,
                    match.Groups["date"].Value,
                    match.Groups["flight"].Value,
                    match.Groups["class"].Value,
                    match.Groups["seat"].Value,
                    match.Groups["lastname"].Value,
                    match.Groups["firstname"].Value,
                    null, null, match.Groups["status"].Value, match.Groups["seattype"].Value, match.Groups["seattype"].Value.Substring(0, Math.Min(1, match.Groups["seattype"].Value.Length))));
            }
            // Reached when the display had content but no line fitted the pattern, so the raw text
            // is logged for diagnosis.
            if (res.Count == 0)
            {
                _logger.Warning("Cannot parse seats from {Text}", txt);
            }
            return res.ToArray();
        }

        /// <summary>
        /// The command carries no record locator, so it acts on whatever the session currently has
        /// in context.
        /// </summary>
        public CrypticSeatDetails[] GetDetails(DataContext context, string sessionToken)
        {
            var lines = CallTerminalCommand(context, sessionToken, "9D");
            return AnalyzeResponse(lines);
        }

        /// <summary>
        /// Async twin of GetDetails, with cancellation passed to the terminal call.
        /// </summary>
        public async Task<CrypticSeatDetails[]> GetDetailsAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            var lines = await CallTerminalCommandAsync(context, sessionToken, "9D", ct).ConfigureAwait(false);
            return AnalyzeResponse(lines);
        }
    }
}
