/*
 * Reads Galileo filed fares with "*FF" for the full list or "*FF<n>" for the details of one fare.
 * Each reply is first completed through CrypticMrFunction paging and then parsed by static,
 * line-based regex parsers. The list parser builds one CrypticFieldFare per header line and
 * attaches command and passenger lines to it. The single-fare parser adds per-segment fare bases
 * and a last ticketing time to an existing fare. All regexes are built once and shared through
 * double-checked locking on one lock object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticReadFfFunction : CrypticFunctionBase
    {
        private static readonly object RegexLock = new object();
        private static volatile Regex _firstLineRegex;
        private static volatile Regex _commandLineRegex;
        private static volatile Regex _paxLineRegex;
        private static volatile Regex _paxLinePrefixRegex;
        private static volatile Regex _ttlLineRegex;
        private static volatile Regex _fbLineRegex;
        /// <summary>
        /// Set by OnGetErrorText when the host reports that filed fares do not exist, and cleared
        /// at the start of every check.
        /// </summary>
        public bool NoFieldFares { get; private set; }

        public CrypticReadFfFunction(UapiSessionBase session) : base("*FF", GdsFunctionTypeEnum.Issue, session, true)
        {
        }

        /// <summary>
        /// A first line starting with "FQ" or "FB", or any line reporting that no filed fares
        /// exist, counts as success. Any other non-empty reply is returned in full as the error
        /// text, and an empty or missing reply gives "No response.".
        /// </summary>
        protected override string OnGetErrorText(TerminalRsp response)
        {
            NoFieldFares = false;
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                if (response.TerminalCommandResponse.Text[0].StartsWith("FQ"))
                    return null;
                if (response.TerminalCommandResponse.Text[0].StartsWith("FB"))
                    return null;
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("FILED FARES DO NOT EXIST", StringComparison.Ordinal) >= 0))
                {
                    NoFieldFares = true;
                    return null;
                }
                return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }

            return "No response.";
        }

        /// <summary>
        /// Returns null when "*FF" gives no lines, and an empty array when the host reports no
        /// filed fares. Otherwise it returns the parsed fares from all pages.
        /// </summary>
        public async Task<CrypticFieldFare[]> ReadAllFfsAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            FunctionName = "*FF";
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (lines == null || lines.Length == 0) return null;
            
            // Paging runs on a separate function instance, so NoFieldFares still holds whatever
            // this instance's OnGetErrorText last set.
            var mrFunc = new CrypticMrFunction(_session as GalileoSession);
            lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
            if (NoFieldFares) return Array.Empty<CrypticFieldFare>();

            return ParseResponse(lines);
        }

        /// <summary>
        /// Fills the given fare in place; for Number "2" the command is "*FF2". The fare is left
        /// untouched when there is no reply or no filed fares.
        /// </summary>
        public async Task ReadFfAsync(DataContext context, string sessionToken, CrypticFieldFare crypticFieldFare, CancellationToken ct)
        {
            FunctionName = $"*FF{crypticFieldFare.Number}";
            var lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (lines == null || lines.Length == 0) return;

            var mrFunc = new CrypticMrFunction(_session as GalileoSession);
            lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
            if (NoFieldFares) return;

            ParseResponseSingle(context, lines, crypticFieldFare);
        }

        private static Regex FirstLineRegex
        {
            get
            {
                if (_firstLineRegex != null) return _firstLineRegex;
                lock (RegexLock)
                {
                    if (_firstLineRegex != null) return _firstLineRegex;
                    // Header line: "FQ" or "FB", the fare number, " - S" and a segment list such
                    // as "1-3.5", a ddMMMyy date, and a signature token that ends at the first
                    // space or line break.
                    _firstLineRegex =
                        new Regex(
                            "^F[QB](?<ffnumber>\\d+)\\s+-\\s+S(?<segments>(?:\\d+(-\\d+)?\\.?)+)\\s+(?<date>\\d\\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\\d\\d) +(?<signature>[^ \\n\\r]+)",
                            RegexOptions.Compiled);
                }

                return _firstLineRegex;
            }
        }

        /// <summary>
        /// A line starting with "&gt;" followed by a command token; ParseResponse keeps only the
        /// first one under each fare header.
        /// </summary>
        private static Regex CommandLineRegex
        {
            get
            {
                if (_commandLineRegex != null) return _commandLineRegex;
                lock (RegexLock)
                {
                    if (_commandLineRegex != null) return _commandLineRegex;
                    _commandLineRegex =
                        new Regex(
                            "^>(?<command>[^ \\r\\n]+)",
                            RegexOptions.Compiled);
                }

                return _commandLineRegex;
            }
        }

        /// <summary>
        /// Found anywhere in a passenger line. It reads a passenger type and a one-character
        /// indicator, followed by one of three tails: "E" with a 13-digit ticket number and an
        /// optional three-digit suffix, three letters and an amount at the end of the line, or a
        /// ddMMMyy date. Only the ticket tail sets the ticket group.
        /// </summary>
        private static Regex PaxLineSuffixRegex
        {
            get
            {
                if (_paxLineRegex != null) return _paxLineRegex;
                lock (RegexLock)
                {
                    if (_paxLineRegex != null) return _paxLineRegex;
                    _paxLineRegex =
                        new Regex(
                            "(?<paxtype>[A-Z]{3}\\d{0,2}|\\w{3}|[A-Z]\\d{1,2}) +(?<ind>\\w)( (?: +E +(?<ticket>\\d{13})(-\\d{3})?)| +[A-Z]{3} *\\d+(?:\\.\\d\\d)? *$| +\\d\\d[A-Z]{3}\\d\\d)",
                            RegexOptions.Compiled);
                }

                return _paxLineRegex;
            }
        }

        /// <summary>
        /// Matched against the text before the suffix. It reads " P", the passenger number, the
        /// last name, "/" and the first name, which may contain spaces.
        /// </summary>
        private static Regex PaxLinePrefixRegex
        {
            get
            {
                if (_paxLinePrefixRegex != null) return _paxLinePrefixRegex;
                lock (RegexLock)
                {
                    if (_paxLinePrefixRegex != null) return _paxLinePrefixRegex;
                    _paxLinePrefixRegex =
                        new Regex(
                            "^ P(?<paxnumber>\\d+) +(?<lastname>[A-Z ]+) */ *(?<firstname>[A-Z]+(?:[A-Z ]+)*)",
                            RegexOptions.Compiled);
                }

                return _paxLinePrefixRegex;
            }
        }

        /// <summary>
        /// A "&gt;&lt;" line ends parsing. Lines before the first header are ignored, and a null
        /// input gives null while an empty one gives an empty array.
        /// </summary>
        public static CrypticFieldFare[] ParseResponse(string[] lines)
        {
            if (lines == null) return null;

            var result = new List<CrypticFieldFare>();
            CrypticFieldFare crypticFieldFare = null;

            for (var i = 0; i < lines.Length; i++)
            {
                var line = lines[i];
                if (line == "><")
                {
                    break;
                }

                var match = FirstLineRegex.Match(line);
                if (match.Success)
                {
                    crypticFieldFare = new CrypticFieldFare(match.Groups["ffnumber"].Value, match.Groups["segments"].Value, match.Groups["date"].Value, match.Groups["signature"].Value);
                    result.Add(crypticFieldFare);
                }
                else if (crypticFieldFare != null)
                {
                    match = CommandLineRegex.Match(line);
                    if (match.Success)
                    {
                        if (crypticFieldFare.Command == null)
                            crypticFieldFare.Command = match.Groups["command"].Value;
                    }
                    else if (line.StartsWith(" P") && line[2].IsDigit())
                    {
                        // When column 30 is blank, a space is inserted at column 31 so the suffix
                        // pattern gets a separator there.
                        if (line.Length > 30 && line[30] == ' ')
                        {
                            line = line.Insert(31, " ");
                            if (ParsePaxLine(line, crypticFieldFare)) continue;
                        }
                        // When column 36 is blank and text follows it, two more spaces are
                        // inserted at column 31 before trying again.
                        if (line.Length > 36 && line[36] == ' ' && !string.IsNullOrWhiteSpace(line.Substring(36)))
                        {
                            line = line.Insert(31, "  ");
                            if (ParsePaxLine(line, crypticFieldFare)) continue;
                        }

                        // A next line that starts with 31 spaces is read as the wrapped tail of
                        // this passenger line. It is consumed only when the joined line parses.
                        if (i + 1 < lines.Length && lines[(i + /* read next line */ 1)].StartsWith("                               "))
                        {
                            line += (lines[i + /* read next line */ 1]);
                            if (ParsePaxLine(line, crypticFieldFare))
                            {
                                ++i;
                                continue;
                            }
                        }
                    }
                }
            }

            return result.ToArray();
        }

        private static Regex TtlLineRegex
        {
            get
            {
                if (_ttlLineRegex != null) return _ttlLineRegex;
                lock (RegexLock)
                {
                    if (_ttlLineRegex != null) return _ttlLineRegex;
                    _ttlLineRegex =
                        new Regex(
                            "LAST DATE TO PURCHASE TICKET: " +
                            "(?<date>\\d\\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)\\d\\d)" +
                            "(?: / (?<time>\\d{4}))? " +
                            "+(?<city>[A-Z]{3})",
                            RegexOptions.Compiled);
                }

                return _ttlLineRegex;
            }
        }

        private static Regex FbLineRegex
        {
            get
            {
                if (_fbLineRegex != null) return _fbLineRegex;
                lock (RegexLock)
                {
                    if (_fbLineRegex != null) return _fbLineRegex;
                    _fbLineRegex =
                        new Regex(
                            "S(?<segment>\\d+) +FB-(?<farebasis>[^ ]+)",
                            RegexOptions.Compiled);
                }

                return _fbLineRegex;
            }
        }

        /// <summary>
        /// Returns false without changing the fare when either pattern fails. An unmatched ticket
        /// group yields an empty string rather than null.
        /// </summary>
        internal static bool ParsePaxLine(string line, CrypticFieldFare crypticFieldFare)
        {
            var match = PaxLineSuffixRegex.Match(line);
            if (match.Success)
            {
                var paxType = match.Groups["paxtype"].Value;
                var ind = match.Groups["ind"].Value;
                var ticket = match.Groups["ticket"].Value;

                var line1 = line.Substring(0, match.Index);
                match = PaxLinePrefixRegex.Match(line1);
                if (match.Success)
                {
                    crypticFieldFare.AddPax(match.Groups["paxnumber"].Value, match.Groups["lastname"].Value, match.Groups["firstname"].Value, paxType, ind, ticket);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Marks the fare as read before it checks the input, so even an empty reply counts as its
        /// details being loaded.
        /// </summary>
        public static void ParseResponseSingle(DataContext context, string[] lines, CrypticFieldFare fieldFare)
        {
            fieldFare.DetailsAlreadyRead = true;
            if (lines == null || lines.Length == 0) return;
            foreach (var line in lines)
            {
                var match = FbLineRegex.Match(line);
                if (match.Success)
                {
                    // SegmentNumbers and SegmentFarebasises are parallel arrays, so the fare basis
                    // goes at the index of its segment number.
                    var segmentNumber = int.Parse(match.Groups["segment"].Value);
                    var ind = -1;
                    if (fieldFare.SegmentNumbers == null)
                    {
                        fieldFare.SegmentNumbers = new int[1];
                        fieldFare.SegmentNumbers[0] = segmentNumber;
                        ind = 0;
                    }
                    else
                    {
                        // With SegmentNumbers {1,2}, the line "S3 FB-XYZ" appends 3 at index 2; a
                        // repeated segment reuses its index and its fare basis is overwritten.
                        ind = Array.IndexOf(fieldFare.SegmentNumbers, segmentNumber);
                        if (ind == -1)
                        {
                            var sn = new int[fieldFare.SegmentNumbers.Length + 1];
                            sn[sn.Length - 1] = segmentNumber;
                            ind = sn.Length - 1;
                            for (var i = 0; i < ind; i++)
                            {
                                sn[i] = fieldFare.SegmentNumbers[i];
                            }

                            fieldFare.SegmentNumbers = sn;
                        }
                    }

                    if (fieldFare.SegmentFarebasises == null)
                    {
                        fieldFare.SegmentFarebasises = new string[fieldFare.SegmentNumbers.Length];
                    }
                    // The fare-basis array is grown to the length of the segment array, and
                    // existing entries keep their positions.
                    if (fieldFare.SegmentFarebasises.Length < fieldFare.SegmentNumbers.Length)
                    {
                        var old = fieldFare.SegmentFarebasises;
                        fieldFare.SegmentFarebasises = new string[fieldFare.SegmentNumbers.Length];
                        for (var i = 0; i < old.Length; i++)
                        {
                            fieldFare.SegmentFarebasises[i] = old[i];
                        }
                    }

                    fieldFare.SegmentFarebasises[ind] = match.Groups["farebasis"].Value;
                }
                else if (line.IndexOf("LAST DATE TO PURCHASE TICKET", StringComparison.Ordinal) >= 0)
                {
                    match = TtlLineRegex.Match(line);
                    if (match.Success)
                    {
                        if (match.Groups["time"].Success)
                        {
                            // A given time is parsed together with the date as local time in the
                            // named city; without a time, 23:59 of that day is used.
                            if (DateTime.TryParseExact(match.Groups["date"].Value + " " + match.Groups["time"].Value, "ddMMMyy HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                            {
                                var city = Place.FindCity(context, match.Groups["city"].Value);
                                if (city != null)
                                {
                                    // Nothing is set when the date fails to parse or the city code
                                    // is not found, so earlier values stay.
                                    fieldFare.LastTicketingDateUtc = city.LocalTimeToUtc(context, dt);
                                    fieldFare.LastTicketingDateNote = line.Trim();
                                }
                            }
                        }
                        else
                        {
                            if (DateTime.TryParseExact(match.Groups["date"].Value + " 2359", "ddMMMyy HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
                            {
                                var city = Place.FindCity(context, match.Groups["city"].Value);
                                if (city != null)
                                {
                                    fieldFare.LastTicketingDateUtc = city.LocalTimeToUtc(context, dt);
                                    fieldFare.LastTicketingDateNote = line.Trim();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
