/*
 * Reads an Apollo booking through cryptic terminal commands and turns the screen text into usable
 * data. Commands go out through the base class's CallTerminalCommandAsync. Replies are then either
 * parsed line by line with lazily built static regexes, or extended screen by screen with
 * CrypticMrFunction. FunctionName is shared instance state: the arunk and class/status methods
 * overwrite it before sending, and OnGetErrorText reads it to judge the reply, so the most recent
 * value governs error checking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using Serilog;
using Serilog.Events;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
    public class CrypticReadItineraryFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Volatile so threads reading the field outside the lock in SegmentLineRegex see the
        /// assigned reference.
        /// </summary>
        private static volatile Regex _segmentLineRegex;

        public CrypticReadItineraryFunction(UapiSessionBase session)
            : base("ReadItinerary", GdsFunctionTypeEnum.ReadItinerary, session, true, null) { }

        /// <summary>
        /// Null means success. A profile (*R) reply is never an error. A first line whose earliest
        /// digit 1-9 sits at index 1, as in " 1 AA...", counts as a segment list. Otherwise only
        /// text containing "NO ITIN" is an error, and it is returned as all lines joined with CRLF.
        /// </summary>
        protected override string OnGetErrorText(TerminalRsp response)
        {
            if (FunctionName == "*R") // customer profile
                return null;

            // If it has lines with segment numbers - success
            if (response?.TerminalCommandResponse?.Text?.FirstOrDefault()?.IndexOfAny(new[] { '1', '2', '3', '4', '5', '6', '7', '8', '9' }) == 1)
                return null;

            // If it doesn't have the NO ITIN phrase - success
            if (response?.TerminalCommandResponse?.Text?.Any(x => x.IndexOf("NO ITIN") >= 0) != true)
                return null;

            // Show error message

            return response?.TerminalCommandResponse?.Text == null ? "No GDS response" : String.Join("\r\n", response?.TerminalCommandResponse?.Text);
        }

        private static readonly Object RegexLock = new Object();

        /// <summary>
        /// Double-checked lazy init: an unlocked fast read, then a recheck under RegexLock so only
        /// one instance is stored. The flight digits must be followed directly by one uppercase
        /// class letter, and departure and arrival are six adjacent letters; in the second sample
        /// line, status captures SS from SS1.
        /// </summary>
        public static Regex SegmentLineRegex
        {
            get
            {
                if (_segmentLineRegex != null)
                    return _segmentLineRegex;

                lock (RegexLock)
                    if (_segmentLineRegex == null)
                        _segmentLineRegex = new Regex(
                            //1  AA 133Y 15MAY*YYZCLT 1010A 1340P  E
                            //1       DL 104J 15MAY DELATL SS1  710A   1200P 16MAY E 0    DCA/R3SZ*16MAY/R3SZ *T DL DL
                            @"\s*(?<no>\d{1,2})\s*(?<carrier>\w\w)\s*(?<flight>\d{1,4})(?<class>[A-Z])\s+(?<date>\d{1,2}[A-Z]{3})\s+(?<dep>[A-Z]{3})(?<arr>[A-Z]{3})\s+(?<status>[A-Z]{2})"
                            );

                return _segmentLineRegex;
            }
        }

        /// <summary>
        /// Null or empty input gives an empty array, and lines that do not match are skipped. The
        /// match is not anchored, so leading text is tolerated. Carrier, flight and date are
        /// captured but not copied into the result.
        /// </summary>
        public static CrypticSegmentState[] ProcessResponse(string[] lines)
        {
            var result = new List<CrypticSegmentState>();

            if (lines == null || lines.Length == 0)
                return result.ToArray();

            foreach (var line in lines)
            {
                var match = SegmentLineRegex.Match(line);
                if (!match.Success)
                    continue;

                var item = new CrypticSegmentState
                {
                    SegNumber = match.Groups["no"].Value,
                    BookingClass = match.Groups["class"].Value,
                    Status = match.Groups["status"].Value,
                    DepartureCode = match.Groups["dep"].Value,
                    ArrivalCode = match.Groups["arr"].Value,
                };

                result.Add(item);
            }

            return result.ToArray();
        }

        public async Task<List<string>> GetItineraryInfoAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            // A null reply becomes a one-line "---EMPTY---" list, so callers always get a non-null
            // list.
            var resp = await CallTerminalCommandAsync(context, sessionToken, "*IA", ct).ConfigureAwait(false);
            var retVal = resp?.ToList();
            if (retVal == null)
            {
                retVal = new List<string>();
                retVal.Add("---EMPTY---");
            }
            return retVal;
        }

        private static Regex _arunkRegEx = null;
        private static readonly Object _arunkRegExLock = new Object();
        /// <summary>
        /// Same double-checked pattern, compiled with a ten-second match timeout; a line such as "3
        /// ARNK" yields segment number "3".
        /// </summary>
        private static Regex ArunkRegEx
        {
            get
            {
                if (_arunkRegEx == null)
                    lock (_arunkRegExLock)
                        if (_arunkRegEx == null)
                            _arunkRegEx = new Regex(
                                    @"(?<segnum>\d+)\s+ARNK",
                                    RegexOptions.Compiled,
                                    TimeSpan.FromSeconds(10)
                                );

                return _arunkRegEx;
            }
        }

        private static Regex _fopRegEx = null;
        private static readonly Object _fopRegExLock = new Object();
        /// <summary>
        /// Matches one or two digits, whitespace, then SSR; the arunk scan treats such a line as
        /// its stop marker.
        /// </summary>
        private static Regex FopRegEx
        {
            get
            {
                if (_fopRegEx == null)
                    lock (_fopRegExLock)
                        if (_fopRegEx == null)
                            _fopRegEx = new Regex(
                                    @"\d{1,2}\s+SSR",
                                    RegexOptions.Compiled,
                                    TimeSpan.FromSeconds(10)
                                );

                return _fopRegEx;
            }
        }

        /// <summary>
        /// Sends *R and scans each screen for ARNK numbers until a line starts with FOP: or matches
        /// FopRegEx. Without a marker it asks MrLoadAsync for the next screen, looping while that
        /// load's Result is true. Distinct drops repeated numbers.
        /// </summary>
        public async Task<string[]> GetArunkSegmentNumbersAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            FunctionName = "*R"; // customer profile
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            var mrFunc = new CrypticMrFunction(_session as ApolloSession);

            CrypticMrFunction.MrLoadResult loadResult = null;

            var ret = new List<string>();

            var end = false;

            do
            {
                // On later passes the screen to scan comes from the previous MrLoadAsync call
                // rather than the first reply.
                if (loadResult != null)
                    resp = loadResult.Response;

                // A missing screen ends the loop, returning whatever numbers were already
                // collected.
                if (resp == null)
                    break;

                foreach (var line in resp)
                {
                    var arunkMatch = ArunkRegEx.Match(line);

                    if (arunkMatch.Success)
                    {
                        ret.Add(arunkMatch.Groups["segnum"].Value);
                    }
                    else if (line.StartsWith("FOP:") || FopRegEx.IsMatch(line))
                    {
                        end = true;
                        break;
                    }
                }

                // Skipped once a stop marker was seen, so no further screen is requested and the
                // loop condition ends the scan.
                if (!end)
                    loadResult = await mrFunc.MrLoadAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
            }
            while (!end && loadResult.Result);

            return ret.Distinct().ToArray();
        }

        /// <summary>
        /// Sends *I. A null or empty first reply returns null rather than an empty array; otherwise
        /// LoadFullAnswerAsync extends the first screen into the full answer.
        /// </summary>
        public async Task<string[]> ReadSegmentClassAndStatusesAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            FunctionName = "*I"; // class and status
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            if (resp == null || resp.Length == 0)
                return null;

            var mrFunc = new CrypticMrFunction(_session as ApolloSession);

            resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

            return resp;
        }

    }
}
