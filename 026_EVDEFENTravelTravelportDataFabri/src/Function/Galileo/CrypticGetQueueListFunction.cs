/*
 * Lists the PNRs held in one queue by sending a QLD/<queue>/T terminal command and parsing the
 * table in its reply. GetPnrs and GetPnrsAsync rebuild FunctionName on each call, optionally
 * replace the reply with what CrypticMrFunction's LoadFullAnswer returns for it, and turn the
 * date-range text into a number before calling ParseResponse. ParseResponse skips to the column
 * header, reads one row per line and filters rows by the requested category and date range. Every
 * returned item carries the caller's pcc and queue number rather than values read from the reply.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.GdsCommon.DataFabric.Gds.Function.UAPI;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    /// <summary>
    /// Get PNR list in the queue command.
    /// </summary>
    public class CrypticGetQueueListFunction : CrypticFunctionBase
    {
        /// <summary>
        /// One table row: a six-character locator, spaces, C plus three digit-or-space characters,
        /// one space, then three digit-or-space characters or N/A. The row 'ABC123 C 12  30' gives
        /// category ' 12' and date range ' 30', which are trimmed later to 12 and 30.
        /// </summary>
        private readonly Regex _regex = new Regex(@"(?<pnr>\w{6}) +(?:C(?<cnum>[ \d]{3})) (?<dr>[ \d]{3}|N/A)", RegexOptions.Compiled);

        #region base effelents

        public CrypticGetQueueListFunction(DataFabric.Gds.UapiSessionBase session) : base("QLD/X/T",
            GdsFunctionTypeEnum.Other, session)
        {
        }

        /// <summary>
        /// Either the column header or Q EMPTY marks a valid reply, so an empty queue is not
        /// reported as an error. Any other text is joined by CRLF as the error, and no text gives
        /// 'Unrecognized response'.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                if (response.TerminalCommandResponse.Text.Any(s =>
                        s.IndexOf("R/L    CAT  D/R  NBR  DATE    NAME", StringComparison.Ordinal) >= 0)) return null;
                if (response.TerminalCommandResponse.Text.Any(s => s.IndexOf("Q EMPTY", StringComparison.Ordinal) >= 0))
                    return null;
                return string.Join("\r\n", response.TerminalCommandResponse.Text);
            }

            return "Unrecognized response";
        }

        #endregion

        /// <summary>
        /// Null input yields an empty array. A dateRange of 0 turns off date filtering, and a null
        /// categoryNumber turns off category filtering.
        /// </summary>
        private GdsQueuePlacementId[] ParseResponse(string[] lines, string pcc, int queueNumber,
            int? categoryNumber, int dateRange)
        {
            var result = new List<GdsQueuePlacementId>();
            if (lines == null) return result.ToArray();
            var i = 0;
            // Advances past the column header. If the header never appears, the index ends at the
            // array length and no rows are parsed.
            while (i < lines.Length)
            {
                var line = lines[i++];
                if (line.IndexOf("R/L    CAT  D/R  NBR  DATE    NAME", StringComparison.Ordinal) >= 0)
                {
                    _logger.Debug("Header is found");
                    break;
                }
            }

            while (i < lines.Length)
            {
                var line = lines[i++];
                if (string.IsNullOrWhiteSpace(line)) continue;
                // Lines starting with ten spaces sit under a row as continuation or marker lines
                // and are not rows of their own.
                if (line.StartsWith("          "))
                {
                    continue;
                }

                if (line.IndexOf("*  UTR PNR  *", StringComparison.Ordinal) >= 0)
                {
                    continue;
                }

                // Either trailer ends the table; when MORE PNRS EXIST is present, only the rows
                // shown before it are returned.
                if (line.IndexOf("END OF QUEUE / CATEGORY", StringComparison.Ordinal) >= 0)
                {
                    break;
                }

                if (line.IndexOf("MORE PNRS EXIST", StringComparison.Ordinal) >= 0)
                {
                    break;
                }

                // R/L    CAT  D/R  NBR  DATE    NAME
                //               *  UTR PNR  *
                // Q2166/30

                var match = _regex.Match(line);
                if (!match.Success)
                {
                    _logger.Debug("Cannot parse \"{Line}\"", line);
                    continue;
                }

                var dr = 0;
                // An N/A or blank date range fails to parse and leaves 0. With dateRange 30, a row
                // showing 30 is kept, while rows showing N/A or 15 are dropped.
                if (match.Groups["dr"].Success) int.TryParse(match.Groups["dr"].Value.Trim(), out dr);
                if (dateRange > 0 && dr != dateRange)
                {
                    continue;
                }

                // All-space category text parses to null, which never equals a requested category,
                // so such rows are dropped whenever a category is asked for.
                var cnum = match.Groups["cnum"].Success && int.TryParse(match.Groups["cnum"].Value.Trim(), out var parsedCnum) ? parsedCnum : (int?) null;
                if (categoryNumber.HasValue && cnum != categoryNumber)
                {
                    continue;
                }

                // A zero date range is stored as null rather than '0'.
                var item = new GdsQueuePlacementId(match.Groups["pnr"].Value, pcc, queueNumber, cnum,
                    dr > 0 ? dr.ToString() : null)
                {
                    TrustedDescription = true
                };
                result.Add(item);
            }

            _logger.Debug("Found {Count} PNRs in queue {QueueNumber} with requested C{CategoryId} & D{DateRange}",
                result.Count, queueNumber, categoryNumber, dateRange);

            return result.ToArray();
        }

        public GdsQueuePlacementId[] GetPnrs(BrivoLio.DataContext context, string sessionToken, string pcc, int queueNumber,
            int? categoryNumber, string dateRange, bool allPnrs)
        {
            // The command is rebuilt from queueNumber on every call and stored on the instance;
            // for example, queue 30 sends QLD/30/T.
            FunctionName = $"QLD/{queueNumber}/T";
            var resp = CallTerminalCommand(context, sessionToken, FunctionName);

            if (allPnrs)
            {
                var mdFunc = new CrypticMrFunction(_session as GalileoSession);
                resp = mdFunc.LoadFullAnswer(resp, context, sessionToken); // <= full mode      
            }

            var dr = 0;
            // Blank or non-numeric dateRange leaves 0, which means no date filter.
            if (!string.IsNullOrWhiteSpace(dateRange)) int.TryParse(dateRange, out dr);

            return ParseResponse(resp, pcc, queueNumber, categoryNumber, dr);
        }

        public async Task<GdsQueuePlacementId[]> GetPnrsAsync(BrivoLio.DataContext context, string sessionToken, string pcc,
            int queueNumber, int? categoryNumber, string dateRange, bool allPnrs, CancellationToken ct)
        {
            FunctionName = $"QLD/{queueNumber}/T";
            var resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            if (allPnrs)
            {
                var mdFunc = new CrypticMrFunction(_session as GalileoSession);
                resp = await mdFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);
            }

            var dr = 0;
            if (!string.IsNullOrWhiteSpace(dateRange)) int.TryParse(dateRange, out dr);

            return ParseResponse(resp, pcc, queueNumber, categoryNumber, dr);
        }
    }
}
