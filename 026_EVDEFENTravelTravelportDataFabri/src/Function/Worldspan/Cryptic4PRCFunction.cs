/*
 * Runs the 4PRC terminal command and copies fare basis codes and carriers from its tabular
 * response onto the flight segments of the given price quotes. UpdateFarebasisesAsync fetches the
 * lines and hands them to ProcessResponse. ProcessResponse skips the first two lines, parses each
 * later row with a shared regex, and carries the current passenger type from row to row. The
 * error-text override treats a response containing the table's column header as success.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan
{
    public class Cryptic4PRCFunction : CrypticFunctionBase
    {
        private static readonly object Locker = new object();
        private static volatile Regex _lineRegex;

        public Cryptic4PRCFunction(UapiSessionBase session)
            : base("4PRC", GdsFunctionTypeEnum.BookingInfo, session)
        {
        }

        /// <summary>
        /// Built once on first use with double-checked locking; the volatile field lets readers
        /// outside the lock see the finished instance.
        /// </summary>
        private static Regex LineRegex
        {
            get
            {
                if (_lineRegex != null)
                    return _lineRegex;
                lock (Locker)
                {
                    if (_lineRegex == null)
                        _lineRegex =
                            new Regex(
                                @"(?<ptc>\w{3})? +(?<farecomp>\d+) +(?<paxused>\w{3}) +(?<farebasis>\S+) +(?<from>[A-Z]{3}) (?<to>[A-Z]{3}) +(?<carrier>\w\w)");
                }
                return _lineRegex;
            }
        }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (
                response.TerminalCommandResponse.Text?.Any(
                    s => s.IndexOf("PTC   FARE  FARE  FARE              CITY PAIR       CXR", System.StringComparison.Ordinal) >= 0) == true)
                return null;
            return response.TerminalCommandResponse.Text != null
                ? string.Join("\r\n", response.TerminalCommandResponse.Text)
                : null;
        }

        public async Task UpdateFarebasisesAsync(DataContext context, string sessionToken, GdsBooking book,
                                                 GdsPQ[] toUpdate,
                                                 Dictionary<string, string[]> paxFareBases, CancellationToken ct)
        {
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            // Parsing starts at index 2, so a response of two lines or fewer has no data rows to
            // apply.
            if (lines == null || lines.Length <= 2)
                return;
            ProcessResponse(context, book, toUpdate, lines, paxFareBases);
        }

        public static void ProcessResponse(DataContext context, GdsBooking book, GdsPQ[] toUpdate, string[] lines,
                                           Dictionary<string, string[]> paxFareBases)
        {
            string ptc = null;
            GdsPQ[] pas = null;
            for (var index = 2; index < lines.Length; index++)
            {
                var line = lines[index];
                var match = LineRegex.Match(line);
                if (!match.Success)
                {
                    continue;
                }
                // A row without a passenger type code keeps the ptc and quote set from the last
                // row that had one.
                if (match.Groups["ptc"].Success)
                {
                    ptc = match.Groups["ptc"].Value;
                    pas = toUpdate.Where(x => x.PaxType == ptc).ToArray();
                }
                var departure = match.Groups["from"].Value;
                var arrival = match.Groups["to"].Value;
                var farebasis = match.Groups["farebasis"].Value;
                var carrier = match.Groups["carrier"].Value;

                // Rows seen before any passenger type has been parsed are skipped, since no quotes
                // have been selected yet.
                if (pas == null)
                    continue;
                // A stored fare basis for this type replaces the parsed one only if it extends it
                // with a slash. For example, parsed "Y26" with stored "Y26/CH" becomes "Y26/CH".
                // Parsed "Y2" does not match, because the stored value has '6' after the prefix,
                // not '/'.
                var origFareBases = paxFareBases?.ContainsKey(ptc) == true ? paxFareBases[ptc] : null;
                var fareBasis =
                    origFareBases?.FirstOrDefault(x => 
                    x.Length > farebasis.Length && x.StartsWith(farebasis) && x[farebasis.Length] == '/');
                if (fareBasis != null)
                    farebasis = fareBasis;
                foreach (var pq in pas)
                {
                    // Each segment whose route the booking judges to intersect the row's city pair
                    // gets the fare basis. The carrier is filled in only when the segment has
                    // none.
                    foreach (var fsd in pq.FlightSegmentValuedDescriptors.Where(
                        d =>
                        book.IsRouteIntersects(context, d.DepartureCode, d.ArrivalCode,
                                               departure, arrival)))
                    {
                        fsd.FareBasis = farebasis;
                        if (string.IsNullOrWhiteSpace(fsd.CarrierCode))
                            fsd.CarrierCode = carrier;
                    }
                }
            }
        }
    }
}
