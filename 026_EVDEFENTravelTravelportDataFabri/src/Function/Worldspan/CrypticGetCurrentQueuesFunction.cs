/*
 * Reads the queues a PNR currently sits on. ReadAsync sends the QW terminal command, replaces the
 * first answer with the lines returned by CrypticMdFunction.LoadFullAnswerAsync, and hands them to
 * ProcessResponse. ProcessResponse skips to the line after the first one naming the PNR, then to
 * the line after the column header, and turns each later line that QueueLineRegex matches into a
 * GdsQueuePlacementId. Lines that fail to parse are logged or skipped, and the scan goes on. The
 * regex is built once per process and shared by every instance.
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
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticGetCurrentQueuesFunction : CrypticFunctionBase
{
    private string _pnr;
    private static readonly object regexLock = new();

    /// <summary>
    /// Volatile, so a thread reading it outside the lock sees either null or a fully built Regex.
    /// </summary>
    private static volatile Regex _queueLineRegex;

    public CrypticGetCurrentQueuesFunction(UapiSessionBase session) : base("QW", GdsFunctionTypeEnum.GetPnrError, session)
    {
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        return null;
    }

    private static Regex QueueLineRegex
    {
        get
        {
            if (_queueLineRegex != null) return _queueLineRegex;
            lock (regexLock)
            {
                if (_queueLineRegex != null) return _queueLineRegex;
                // Groups: office (pcc), queue number, optional *C category and *D date range,
                // user, a ddMMM date, a four-digit time followed by Z, and a terminal id (lniata).
                _queueLineRegex = new Regex(@"(?<pcc>\w+)/(?<qnum>\d+)(?:\*C(?<cat>\d+))?(?:\*D(?<dr>\d+))? +(?<user>\w+) (?<date>\d\d[A-Z]{3}) (?:(?<time>\d{4})Z) (?<lniata>\w+)",
                  RegexOptions.Compiled);
            }

            return _queueLineRegex;
        }
    }

    /// <summary>
    /// Returns null when the input is empty, no line names the PNR, or no header follows that line.
    /// Otherwise it returns an array, which may be empty.
    /// </summary>
    public static GdsQueuePlacementId[] ProcessResponse(string pnr, string[] lines)
    {
        if (lines == null || lines.Length == 0) return null;

        var lineId = 0;
        for (; lineId < lines.Length; lineId++)
        {
            // A line counts only when the PNR appears after its first character. The index then
            // moves past that line.
            if (lines[lineId].IndexOf(pnr, StringComparison.Ordinal) <= 0) continue;
            lineId++;
            break;
        }

        for (; lineId < lines.Length; lineId++)
        {
            if (lines[lineId].IndexOf("Q NUM  *CAT*DR              USER DATE  TIME  LNIATA", StringComparison.Ordinal)
                >= 0)
            {
                // Move REG behind Header line
                lineId++;
                break;
            }
        }

        // Also reached when the header is the final line, since lineId was stepped past it.
        if (lineId >= lines.Length) return null;

        var logger = Log.Logger.ForContext<CrypticGetCurrentQueuesFunction>();
        var retVal = new List<GdsQueuePlacementId>();
        const string dateFormat = "ddMMM HHmm";

        while (lineId < lines.Length)
        {
            var lineMatch = QueueLineRegex.Match(lines[lineId]);
            if (!lineMatch.Success)
            {
                logger.Fatal("1P:QW Cannot parse {Line}", lines[lineId]);
                lineId++;
                continue;
            }

            var lineOfficeIata = lineMatch.Groups["pcc"].Value;
            if (!int.TryParse(lineMatch.Groups["qnum"].Value, out var lineQueueNumber))
            {
                lineId++;
                continue;
            }

            int? lineCategoryNumber = null;
            if (lineMatch.Groups["cat"].Success &&
                int.TryParse(lineMatch.Groups["cat"].Value, out var lCnum))
            {
                lineCategoryNumber = lCnum;
            }

            int? lineDateRange = null;
            if (lineMatch.Groups["dr"].Success &&
                int.TryParse(lineMatch.Groups["dr"].Value, out var lDrnums))
            {
                lineDateRange = lDrnums;
            }

            // The text carries no year, so the parse fills in the current one.
            if (!DateTime.TryParseExact(
                lineMatch.Groups["date"].Value + " " + lineMatch.Groups["time"].Value,
                dateFormat, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out var lineDate))
            {
                lineId++;
                continue;
            }
            // Times are taken as UTC. Any entry the current year would put in the future is moved
            // back a year at a time, so an entry whose day and month fall later in the year than
            // today is dated last year.
            lineDate = lineDate.SetKind(DateTimeKind.Utc);
            while (lineDate > DateTime.UtcNow) lineDate = lineDate.AddYears(-1);

            retVal.Add(new GdsQueuePlacementId(pnr, lineOfficeIata, lineQueueNumber, lineCategoryNumber, lineDateRange?.ToString(), lineDate)
            {
                TrustedDescription = true
            });

            lineId++;
        }

        return retVal.ToArray();
    }

    public async Task<GdsQueuePlacementId[]> ReadAsync(DataContext context, string sessionToken, string pnr, CancellationToken ct)
    {
        // Kept in a field and read after the awaits, so one instance should not run reads for two
        // PNRs at once.
        _pnr = pnr;

        var resp = await CallTerminalCommandAsync(context, sessionToken, "QW", ct).ConfigureAwait(false);
        if (resp == null || resp.Length == 0) return null;

        var mdFunc = new CrypticMdFunction(_session as TravelportSession);
        resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

        return ProcessResponse(_pnr, resp);
    }
}
