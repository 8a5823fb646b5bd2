/*
 * Lists the PNRs on one queue. It sends QLD/{queue}*ALL, optionally pulls the rest of the answer
 * through CrypticMdFunction, and filters rows by category and date range. ParseResponse skips
 * everything up to the column header. It then reads PNR rows until an end-of-queue line, or until
 * a MORE PNRS EXIST line, which appends a repeat-request entry. OnGetErrorText treats a response
 * as an error when it is empty, or when it shows neither the header nor Q EMPTY. The sync and
 * async GetPnrs differ only in how the calls are made.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Worldspan;

public class CrypticGetQueueListFunction : CrypticFunctionBase
{
    /// <summary>
    /// Per-instance compiled regex: a six-character PNR, a C with a three-character category field,
    /// and a three-character date range field or N/A. Both fields may hold spaces.
    /// </summary>
    private Regex _regex =
        new Regex(
            @"(?<pnr>\w{6}) +(?:C(?<cnum>[ \d]{3})) (?<dr>[ \d]{3}|N/A)",
            RegexOptions.Compiled);

    public CrypticGetQueueListFunction(UapiSessionBase session)
        : base("QLD/X*ALL", GdsFunctionTypeEnum.GetPnrError, session)
    {
    }

    protected override string OnGetErrorText(TerminalRsp response)
    {
        // A null response, or one with no text lines, is reported as unrecognized.
        if (response is not { TerminalCommandResponse.Text.Length: > 0 })
        {
            return "Unrecognized response";
        }

        if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("R/L    CAT  D/R  NBR  DATE    NAME", StringComparison.Ordinal) >= 0))
        {
            return null;
        }

        if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("Q EMPTY", StringComparison.Ordinal) >= 0))
        {
            return null;
        }

        // Any other response is returned whole as the error, its lines joined with CRLF.
        return string.Join("\r\n", response.TerminalCommandResponse.Text);
    }

    private GdsQueuePlacementId[] ParseResponse(string[] lines, string pcc, int queueNumber, int? categoryNumber, int dateRange)
    {
        var retVal = new List<GdsQueuePlacementId>();
        if (lines == null) return retVal.ToArray();
        var lineId = 0;
        while (lineId < lines.Length)
        {
            // The post-increment leaves lineId on the line after the header. Without a header the
            // loop runs to the end and an empty array is returned.
            if (lines[lineId++].IndexOf("R/L    CAT  D/R  NBR  DATE    NAME",
                    StringComparison.Ordinal) >= 0)
            {
                _logger.Debug("Header is found");
                break;
            }
        }

        while (lineId < lines.Length)
        {
            var line = lines[lineId++];
            if (string.IsNullOrWhiteSpace(line))
            {
                continue;
            }

            // Lines starting with ten spaces are skipped without trying the regex.
            if (line.StartsWith("          "))
            {
                continue;
            }

            if (line.IndexOf("*  UTR PNR  *", StringComparison.Ordinal) >= 0)
            {
                continue;
            }

            if (line.IndexOf("END OF QUEUE / CATEGORY", StringComparison.Ordinal) >= 0)
            {
                break;
            }

            // Rows read so far are kept, and a RepeatRequest entry for this office and queue is
            // appended last.
            if (line.IndexOf("MORE PNRS EXIST", StringComparison.Ordinal) >= 0)
            {
                retVal.Add(GdsQueuePlacementId.RepeatRequest(pcc, queueNumber));
                break;
            }

            var match = _regex.Match(line);
            if (!match.Success)
            {
                _logger.Debug("Cannot parse \"{Line}\"", line);
                continue;
            }

            var lineDateRange = 0;
            // TryParse yields 0 on failure, so N/A or a blank field becomes 0. With a requested
            // range above 0, such rows are filtered out; with 0 requested, every row passes.
            if (match.Groups["dr"].Success) int.TryParse(match.Groups["dr"].Value.Trim(), out lineDateRange);
            if (dateRange > 0 && lineDateRange != dateRange)
            {
                continue;
            }

            var lineCategoryNumber = !match.Groups["cnum"].Success
                                         ? (int?)null
                                         : int.Parse(match.Groups["cnum"].Value.Trim());
            // A null categoryNumber keeps all categories; otherwise only rows with the same number
            // pass.
            if (categoryNumber != null && lineCategoryNumber != categoryNumber)
            {
                continue;
            }

            // The office comes from the pcc argument, not the row. A date range of 0 becomes a
            // null description.
            var queuePosition = new GdsQueuePlacementId(match.Groups["pnr"].Value, pcc,
                queueNumber, lineCategoryNumber,
                lineDateRange > 0 ? lineDateRange.ToString() : null)
            {
                TrustedDescription = true
            };
            retVal.Add(queuePosition);
        }

        _logger.Debug("Found {Count} PNRs in queue {QueueNumber}. Requested category:'{CategoryId}', date range:'{DateRange}'",
            retVal.Count, queueNumber, categoryNumber, dateRange);
        return retVal.ToArray();
    }

    public GdsQueuePlacementId[] GetPnrs(BrivoLio.DataContext context, string sessionToken, string pcc,
                                         int queueNumber,
                                         int? categoryNumber,
                                         string dateRange, bool allPnrs)
    {
        // FunctionName is inherited state overwritten on every call. The command names only the
        // queue, not pcc.
        FunctionName = $"QLD/{queueNumber}*ALL";
        var lines = CallTerminalCommand(context, sessionToken, FunctionName);
        if (allPnrs)
        {
            var mdFunc = new CrypticMdFunction(_session as TravelportSession);
            lines = mdFunc.LoadFullAnswer(lines, context, sessionToken);
        }

        var dr = 0;
        // A blank or non-numeric dateRange leaves dr at 0, which turns the date filter off.
        if (!string.IsNullOrWhiteSpace(dateRange)) int.TryParse(dateRange, out dr);

        return ParseResponse(lines, pcc, queueNumber, categoryNumber, dr);
    }

    public async Task<GdsQueuePlacementId[]> GetPnrsAsync(BrivoLio.DataContext context, string sessionToken, string pcc,
                                                          int queueNumber,
                                                          int? categoryNumber,
                                                          string dateRange, bool allPnrs,
                                                          CancellationToken ct)
    {
        FunctionName = $"QLD/{queueNumber}*ALL";
        var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
        if (allPnrs)
        {
            var mdFunc = new CrypticMdFunction(_session as TravelportSession);
            resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
        }

        var dr = 0;
        if (!string.IsNullOrWhiteSpace(dateRange)) int.TryParse(dateRange, out dr);

        return ParseResponse(resp, pcc, queueNumber, categoryNumber, dr);
    }
}
