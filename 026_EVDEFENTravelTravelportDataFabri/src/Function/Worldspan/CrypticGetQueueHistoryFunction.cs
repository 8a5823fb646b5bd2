/*
 * Reads queue history through the *HQ terminal command and turns it into QueueHistory entries.
 * Each entry needs two consecutive lines. Q1Regex reads the QR or QP operation, office, queue and
 * category from the first. Q2Regex reads the timestamp from the line right after it. The
 * synchronous and asynchronous methods parse identically, and both regexes are built lazily under
 * one shared lock.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticGetQueueHistoryFunction : CrypticFunctionBase
{
    private static readonly object RegexLock = new();

    private static volatile Regex _q1Regex;
    private static volatile Regex _q2Regex;

    public CrypticGetQueueHistoryFunction(UapiSessionBase session)
        : base("*HQ", GdsFunctionTypeEnum.GetPnrError, session)
    {
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    private static Regex Q1Regex
    {
        get
        {
            if (_q1Regex != null) return _q1Regex;
            lock (RegexLock)
            {
                if (_q1Regex != null) return _q1Regex;
                // The office is the three word characters before the literal 1P/. A queue of one
                // to three digits and a *C category of one to three digits follow. The six
                // characters after the operation code are captured as cmd but not used.
                _q1Regex = new Regex(@"(?<op>QR|QP)  (?<cmd>.{6}) (?:FROM|TO) (?<pcc>\w{3})1P/(?<qnum>\d{1,3})\*C(?<cnum>\d{1,3})", RegexOptions.Compiled);
            }

            return _q1Regex;
        }
    }

    private static Regex Q2Regex
    {
        get
        {
            if (_q2Regex != null) return _q2Regex;
            lock (RegexLock)
            {
                if (_q2Regex != null) return _q2Regex;
                // Matches a ddMMMyy HHmm stamp followed by Z anywhere in the line.
                _q2Regex = new Regex(@"(?<date>\d\d[A-Z]{3}\d\d \d{4})Z", RegexOptions.Compiled);
            }

            return _q2Regex;
        }
    }

    [Obsolete("Synchronous method will be removed")]
    public List<QueueHistory> GetHistory(BrivoLio.DataContext context, string sessionToken)
    {
        var lines = CallTerminalCommand(context, sessionToken, "*HQ");
        var result = new List<QueueHistory>();
        // Returns an empty list, not null, when the terminal gives nothing.
        if (lines is null || lines.Length == 0) return result;

        for (var i = 0; i < lines.Length; i++)
        {
            var line = lines[i];
            var match = Q1Regex.Match(line);
            if (!match.Success) continue;

            // IsPlacement is true only for QP. The queue parse cannot fail on a group of one to
            // three digits, while the category is kept as a string.
            var hist = new QueueHistory()
            {
                IsPlacement = match.Groups["op"].Value == "QP",
                PCC = match.Groups["pcc"].Value,
                QueueId = int.Parse(match.Groups["qnum"].Value),
                CategoryId = match.Groups["cnum"].Value,
            };
            i++; // next line holds the date
            // An operation line with no following line is dropped.
            if (i >= lines.Length) continue;

            line = lines[i];
            match = Q2Regex.Match(line);
            // When the next line has no timestamp, the entry is dropped. That line has already
            // been consumed, so it is never tried as an operation line.
            if (!match.Success) continue;

            // The Z is outside the format, so the parsed value does not carry UTC kind.
            hist.Date = DateTime.ParseExact(match.Groups["date"].Value, "ddMMMyy HHmm", CultureInfo.InvariantCulture);
            result.Add(hist);
        }

        return result;
    }

    /// <summary>
    /// Same parsing as GetHistory, with the terminal call awaited and cancellable.
    /// </summary>
    public async Task<List<QueueHistory>> GetHistoryAsync(BrivoLio.DataContext context, string sessionToken, CancellationToken ct)
    {
        var lines = await CallTerminalCommandAsync(context, sessionToken, "*HQ", ct).ConfigureAwait(false);
        var result = new List<QueueHistory>();
        if (lines is null || lines.Length == 0) return result;

        for (var i = 0; i < lines.Length; i++)
        {
            var line = lines[i];
            var match = Q1Regex.Match(line);
            if (!match.Success) continue;

            var hist = new QueueHistory()
            {
                IsPlacement = match.Groups["op"].Value == "QP",
                PCC = match.Groups["pcc"].Value,
                QueueId = int.Parse(match.Groups["qnum"].Value),
                CategoryId = match.Groups["cnum"].Value,
            };
            i++; // next line holds the date
            if (i >= lines.Length) continue;

            line = lines[i];
            match = Q2Regex.Match(line);
            if (!match.Success) continue;

            hist.Date = DateTime.ParseExact(match.Groups["date"].Value, "ddMMMyy HHmm", CultureInfo.InvariantCulture);
            result.Add(hist);
        }

        return result;
    }
}
