/*
 * Reads stored records for the current session by sending the "4*" terminal command, pulling in
 * any remaining pages through CrypticMdFunction, and parsing the lines into CrypticTr objects. A
 * reply whose first line starts with "TR-" is a list with one numbered entry per line. A reply
 * starting with "4P*" is read as pairs of lines: the "4P*" line, then a line with a date and a
 * signature. OnGetErrorText sets NoTrs, and ReadTrsAsync reads it right after the call returns.
 * UpdateFarebasisesAsync reuses the same command and paging, and fetches each listed record with
 * "4*TR{n}". It then copies fare basis values into matching GdsPQ segments. All patterns are built
 * lazily under one shared lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using webservices.travelport;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Comparer;
using BelbeRix;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticReadTrsFunction : CrypticFunctionBase
{
    public CrypticReadTrsFunction(UapiSessionBase session) : base("4*", GdsFunctionTypeEnum.Ignore, session)
    {
    }

    public bool NoTrs { get; private set; }

    /// <summary>
    /// NoTrs is cleared on every call, so it only reflects the latest response. Both recognised
    /// layouts, and the "TKTG RECORD DOES NOT EXIST" text, count as no error. Any other non-empty
    /// text is joined with CRLF and returned as the error. A null or empty reply gives "No
    /// response.".
    /// </summary>
    protected override string OnGetErrorText(TerminalRsp response)
    {
        NoTrs = false;
        if (response?.TerminalCommandResponse?.Text?.Length > 0)
        {
            if (response.TerminalCommandResponse.Text[0].StartsWith("4P*"))
                return null;
            if (response.TerminalCommandResponse.Text[0].StartsWith("TR-"))
                return null;
            // This scan covers every line, not only the first, but it runs only after both
            // first-line prefix checks have failed.
            if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("TKTG RECORD DOES NOT EXIST", StringComparison.Ordinal) >= 0))
            {
                NoTrs = true;
                return null;
            }
            return string.Join("\r\n", response.TerminalCommandResponse.Text);
        }
        return "No response.";
    }

    /// <summary>
    /// Returns null when the call returns null or no record exists. Otherwise the full paged answer
    /// is parsed, and that answer must have at least one line.
    /// </summary>
    public async Task<CrypticTr[]> ReadTrsAsync(DataContext context, string sessionToken, CancellationToken ct)
    {
        string[] resp = await CallTerminalCommandAsync(context, sessionToken, "4*", ct).ConfigureAwait(false);
        if (resp == null || NoTrs)
            return null;

        var mdFunc = new CrypticMdFunction(_session as TravelportSession);
        resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

        return ProcessResponse(resp);
    }

    /// <summary>
    /// The first line picks the layout. An unrecognised first line gives an empty array rather than
    /// null, so callers can tell "nothing parsed" apart from the null that ReadTrsAsync returns.
    /// </summary>
    public static CrypticTr[] ProcessResponse(string[] lines)
    {
        if (lines[0].StartsWith("TR-"))
            return ProcessMultipleTrResponse(lines);
        if (lines[0].StartsWith("4P*"))
            return ProcessSingleResponse(lines);
        return Array.Empty<CrypticTr>();
    }

    /// <summary>
    /// Records are numbered by the order in which their "4P*" lines appear, starting at 1, not by
    /// any number in the text. Lines before the first "4P*" line, and lines between pairs, are
    /// skipped.
    /// </summary>
    private static CrypticTr[] ProcessSingleResponse(string[] lines)
    {
        var result = new List<CrypticTr>();
        int number = 0;
        for (int i = 0; i < lines.Length; i++)
        {
            string line = lines[i];
            if (line.StartsWith("4P*"))
            {
                number++;

                string rol = line;
                var segments = new List<string>();
                string paxes = null;
                string signature = null;
                DateTime date = DateTime.MinValue;

                // Every segment match on the line is kept and the values are joined with ".". For
                // example, "4P*S1#S3/4" yields "1" and "3/4", giving "1.3/4". A range such as
                // "S2-4" is caught by the second alternative once "[\d/]+" fails its lookahead at
                // "-".
                MatchCollection mc = TrLineSegmentsRegex.Matches(rol);
                foreach (Match m in mc)
                {
                    if (m.Success)
                    {
                        segments.Add(m.Groups["segments"].Value);
                    }
                }

                // Only the first passenger field is taken, and it must end at "#" or a space. For
                // example, "4P*PABC/2DEF#S1" gives "ABC/2DEF".
                Match m1 = TrLinePaxRegex.Match(rol);
                if (m1.Success)
                {
                    paxes = m1.Groups["pax"].Value;
                }

                // Consumes the following line as this record's date and signature line, so the for
                // loop does not treat it as a new record. Each "4P*" line is therefore expected to
                // have a line after it.
                i++;
                line = lines[i];
                m1 = TrSingleLineDateRegex.Match(line);
                if (m1.Success)
                {
                    // The format has no year, so parsing fills in the current year. The loop then
                    // steps back a year while the date is later than UnitTestHelpers.UtcNow, so
                    // "25DEC" read on 10 January becomes last December. "dMMM" covers single-digit
                    // days such as "5MAR". If parsing fails, date stays DateTime.MinValue and the
                    // loop does not run.
                    DateTime.TryParseExact(m1.Groups["date"].Value, 
                        new[] {"ddMMM", "dMMM"}, 
                        CultureInfo.InvariantCulture, 
                        DateTimeStyles.None, 
                        out date);
                    while (date > UnitTestHelpers.UtcNow)
                        date = date.AddYears(-1);
                }

                // For example, "BY ABC-12AB/CD " gives the signature "12AB/CD".
                m1 = TrSingleLineSignatureRegex.Match(line);
                if (m1.Success)
                {
                    signature = m1.Groups["signature"].Value;
                }

                // Segments become null when none matched. IsTicketRecord is true only when the
                // "4P*" line carries a "TR" marker, and Command keeps the whole "4P*" line.
                result.Add(new CrypticTr(number, 
                    segments.Count == 0 ? null : string.Join(".", segments), 
                    date, signature, paxes) {IsTicketRecord = TrLineTrRegex.IsMatch(rol), Command = rol});
            }
        }
        return result.ToArray();
    }

    /// <summary>
    /// Each line matching "TR- n. 4P*..." gives one record numbered from the text, and other lines
    /// are ignored. rol excludes the leading "4P*", so within it only "#"-prefixed segment and
    /// passenger fields can match. Only the first segment match is used, unlike the single layout.
    /// IsTicketRecord is always true here.
    /// </summary>
    private static CrypticTr[] ProcessMultipleTrResponse(string[] lines)
    {
        var result = new List<CrypticTr>();
        foreach (string line in lines)
        {
            Match m = TrLineNumberRegex.Match(line);
            if (m.Success)
            {
                string segments = null;
                string paxes = null;
                string signature = null;
                string command = null;
                DateTime date = DateTime.MinValue;

                // The number group is all digits, so the parse only fails if the value exceeds the
                // int range.
                int number = int.Parse(m.Groups["number"].Value);
                string rol = m.Groups["rol"].Value;

                m = TrLineSegmentsRegex.Match(rol);
                if (m.Success)
                {
                    segments = m.Groups["segments"].Value;
                }

                m = TrLinePaxRegex.Match(rol);
                if (m.Success)
                {
                    paxes = m.Groups["pax"].Value;
                }

                m = TrLineDateRegex.Match(rol);
                if (m.Success)
                {
                    // The time is included here. For example, " 5MAR 1430Z" gives 5 March at
                    // 14:30, which is then moved back a year if it lies in the future, as in the
                    // single layout.
                    DateTime.TryParseExact(m.Groups["date"].Value, 
                        new[] {"ddMMM HHmm", "dMMM HHmm"},
                        CultureInfo.InvariantCulture,
                        DateTimeStyles.None,
                        out date);
                    while (date > UnitTestHelpers.UtcNow)
                        date = date.AddYears(-1);
                }

                m = TrLineSignatureRegex.Match(rol);
                if (m.Success)
                {
                    signature = m.Groups["signature"].Value;
                }

                // This runs on the full line, not on rol, because the pattern needs the space
                // before "4P*". For example, "TR-  2. 4P*S1#PABC 1P/..." gives the command
                // "4P*S1#PABC".
                m = TrLineCommandRegex.Match(line);
                if (m.Success)
                {
                    command = m.Groups["command"].Value;
                }

                result.Add(new CrypticTr(number, 
                    segments, date, signature, paxes) {IsTicketRecord = true, Command = command});
            }
        }

        return result.ToArray();
    }

    /// <summary>
    /// One lock guards creation of every pattern. Each volatile field lets the fast path read it
    /// without locking. The re-check inside the lock stops two threads from both building the same
    /// Regex. Every pattern has a 10-second match timeout.
    /// </summary>
    private static readonly object RegexLock = new();

    private static volatile Regex _trLineNumberRegex;
    private static Regex TrLineNumberRegex
    {
        get
        {
            if (_trLineNumberRegex != null)
                return _trLineNumberRegex;
            lock (RegexLock)
            {
                if (_trLineNumberRegex == null)
                    _trLineNumberRegex = new Regex(@"^TR- +(?<number>\d+)\. 4P\*(?<rol>.+)$",
                        RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            }
            return _trLineNumberRegex;
        }
    }

    private static volatile Regex _trLineSegmentsRegex;
    private static Regex TrLineSegmentsRegex
    {
        get
        {
            if (_trLineSegmentsRegex != null)
                return _trLineSegmentsRegex;
            lock (RegexLock)
            {
                if (_trLineSegmentsRegex == null)
                    _trLineSegmentsRegex = new Regex(@"(?:#|4P\*)S(?<segments>[\d/]+|\d+-\d+)(?=#| |:|$)",
                        RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            }
            return _trLineSegmentsRegex;
        }
    }

    private static volatile Regex _trLinePaxRegex;
    private static Regex TrLinePaxRegex
    {
        get
        {
            if (_trLinePaxRegex != null)
                return _trLinePaxRegex;
            lock (RegexLock)
            {
                if (_trLinePaxRegex == null)
                    _trLinePaxRegex = new Regex(@"(?:#|4P\*)P(?<pax>(?:\d?[A-Z]{3}/?)+)(?:#| )",
                        RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            }
            return _trLinePaxRegex;
        }
    }

    private static volatile Regex _trLineDateRegex;
    private static Regex TrLineDateRegex
    {
        get
        {
            if (_trLineDateRegex != null)
                return _trLineDateRegex;
            lock (RegexLock)
            {
                if (_trLineDateRegex == null)
                    _trLineDateRegex = new Regex(@" (?<date>\d\d?(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC) \d{4})Z",
                        RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            }
            return _trLineDateRegex;
        }
    }

    private static volatile Regex _trLineSignatureRegex;
    private static Regex TrLineSignatureRegex
    {
        get
        {
            if (_trLineSignatureRegex != null)
                return _trLineSignatureRegex;
            lock (RegexLock)
            {
                if (_trLineSignatureRegex == null)
                    _trLineSignatureRegex = new Regex(@"1P/(?<signature>[\w]{3,4}/\w\w) ",
                        RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            }
            return _trLineSignatureRegex;
        }
    }

    private static volatile Regex _trLineCommandRegex;
    private static Regex TrLineCommandRegex
    {
        get
        {
            if (_trLineCommandRegex != null)
                return _trLineCommandRegex;
            lock (RegexLock)
            {
                if (_trLineCommandRegex == null)
                    _trLineCommandRegex = new Regex(@" (?<command>4P\*[^ ]+) ",
                        RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            }
            return _trLineCommandRegex;
        }
    }

    private static volatile Regex _trLineTrRegex;
    private static Regex TrLineTrRegex
    {
        get
        {
            if (_trLineTrRegex != null)
                return _trLineTrRegex;
            lock (RegexLock)
            {
                // "TR" counts only when it comes right after "4P*" or "#" and is followed by "#",
                // a space or the end of the input.
                if (_trLineTrRegex == null)
                    _trLineTrRegex = new Regex(@"(?:4P\*|#)TR(?:#| |\z)",
                        RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            }
            return _trLineTrRegex;
        }
    }

    private static volatile Regex _trSingleLineDateRegex;
    private static Regex TrSingleLineDateRegex
    {
        get
        {
            if (_trSingleLineDateRegex != null)
                return _trSingleLineDateRegex;
            lock (RegexLock)
            {
                // Captures only day and month, and a space must follow them. The pattern has no
                // anchors, so the absence of Multiline changes nothing.
                if (_trSingleLineDateRegex == null)
                    _trSingleLineDateRegex = new Regex(@"PNR PRICED ON (?<date>\d\d?(?:JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) ",
                        RegexOptions.Compiled, TimeSpan.FromSeconds(10));
            }
            return _trSingleLineDateRegex;
        }
    }

    private static volatile Regex _trSingleLineSignatureRegex;
    private static Regex TrSingleLineSignatureRegex
    {
        get
        {
            if (_trSingleLineSignatureRegex != null)
                return _trSingleLineSignatureRegex;
            lock (RegexLock)
            {
                if (_trSingleLineSignatureRegex == null)
                    _trSingleLineSignatureRegex = new Regex(@"BY [A-Z]+-(?<signature>[\w]+/\w+)(?: |\z)",
                        RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            }
            return _trSingleLineSignatureRegex;
        }
    }



    private static volatile Regex _segmentLineRegex;
    private static Regex SegmentLineRegex
    {
        get
        {
            if (_segmentLineRegex != null)
                return _segmentLineRegex;
            lock (RegexLock)
            {
                if (_segmentLineRegex == null)
                    _segmentLineRegex = new Regex(@"(?<from>[A-Z]{3}) (?<carrier>\w\w) +(?<flight>\d+) (?<bookclass>[A-Z]) +(?<depdate>\d+[A-Z]{3}) +(?<deptime>\d{3,4}[AP]) +(?<status>\w\w) +(?<farebasis>\S+) +(?:(?<nvb>\d+[A-Z]{3})(?<nva>\d+[A-Z]{3}) +)?(?<baggage>\S+)",
                        RegexOptions.Multiline, TimeSpan.FromSeconds(10));
            }
            return _segmentLineRegex;
        }
    }

    private static volatile Regex _paxTypeLineRegex;
    private static Regex PaxTypeLineRegex
    {
        get
        {
            if (_paxTypeLineRegex != null)
                return _paxTypeLineRegex;
            lock (RegexLock)
            {
                if (_paxTypeLineRegex == null)
                    _paxTypeLineRegex = new Regex(@"^(?<paxtype>\w{3}) +(?<paxcount>\d+) +TTL",
                        RegexOptions.None, TimeSpan.FromSeconds(10));
            }
            return _paxTypeLineRegex;
        }
    }



    /// <summary>
    /// Only a null response stops this method. NoTrs is not consulted. For a list reply, each
    /// record is fetched with "4*TR{n}" and paged with the same mdFunc. Any other reply is
    /// processed as it is. The GdsPQ objects in toUpdate are changed in place.
    /// </summary>
    public async Task UpdateFarebasisesAsync(DataContext context, string sessionToken, GdsPQ[] toUpdate, 
        CancellationToken ct)
    {
        string[] resp = await CallTerminalCommandAsync(context, sessionToken, "4*", ct).ConfigureAwait(false);
        if (resp == null)
            return;

        var mdFunc = new CrypticMdFunction(_session as TravelportSession);
        resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

        if (resp[0].StartsWith("TR-"))
        {
            CrypticTr[] trs = ProcessMultipleTrResponse(resp);
            foreach (CrypticTr tr in trs)
            {
                string[] trLines = await CallTerminalCommandAsync(context, sessionToken, $"4*TR{tr.Number}", ct).ConfigureAwait(false);
                trLines = await mdFunc.LoadFullAnswerAsync(trLines, context, sessionToken, ct).ConfigureAwait(false);
                ProcessResponseForUpdate(trLines, toUpdate);
            }
        }
        else
            ProcessResponseForUpdate(resp, toUpdate);
    }

    /// <summary>
    /// Works as a small state machine. Segment lines that come before any passenger-type line are
    /// skipped. Each later segment line updates the segments of every GdsPQ whose PaxType equals
    /// the current type.
    /// </summary>
    public static void ProcessResponseForUpdate(string[] lines, GdsPQ[] toUpdate)
    {
        if (lines == null)
            return;

        string paxType = null;
        foreach (string line in lines)
        {
            if (string.IsNullOrWhiteSpace(line))
                continue;

            Match m = PaxTypeLineRegex.Match(line);
            if (m.Success)
            {
                paxType = m.Groups["paxtype"].Value;
                continue;
            }

            if (paxType == null)
                continue;

            m = SegmentLineRegex.Match(line);
            if (m.Success)
            {
                GdsPQ[] pqsToUpdate = toUpdate.Where(x => x.PaxType == paxType).ToArray();
                string departure = m.Groups["from"].Value;
                string flight = m.Groups["flight"].Value;
                DateTime depDate;
                // The date has no year, so matching below compares only day and month. If parsing
                // fails, depDate is DateTime.MinValue, which is 1 January, so only segments
                // departing on 1 January would match.
                DateTime.TryParseExact(m.Groups["depdate"].Value, 
                    new[] {"ddMMM", "dMMM"}, 
                    CultureInfo.InvariantCulture, 
                    DateTimeStyles.None, 
                    out depDate);

                foreach (GdsPQ pq in pqsToUpdate)
                {
                    // The flight number is compared through FlightNumberComparer.Default rather
                    // than by string equality. Only the first matching segment in each GdsPQ
                    // receives the fare basis.
                    FlightSegmentValuedDescriptor seg = pq.FlightSegmentValuedDescriptors
                         .FirstOrDefault(x =>
                             departure == x.DepartureCode
                             && FlightNumberComparer.Default.Equals(flight, x.FlightNumber)
                             && depDate.Date.Day == x.DepartureDate.Date.Day 
                             && depDate.Date.Month == x.DepartureDate.Date.Month);
                    if (seg != null)
                    {
                        seg.FareBasis = m.Groups["farebasis"].Value;
                    }
                }
            }
        }
    }
}
