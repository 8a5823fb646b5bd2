/*
 * Reads the vendor remarks history of a booking and groups the added and deleted remarks into
 * records, one per entry that made them. ReadAsync sends "*HVR", loads the full answer through
 * CrypticMrFunction, and passes the lines and the booking locator to ParseResponse. ParseResponse
 * goes through the lines in order. RCVD- lines set the receiver, remark lines add changes,
 * indented lines extend the text of the last change, and each CRDT- line closes a record with its
 * time and office. The receiver and the pending changes are then reset, so a record's remarks must
 * come before the CRDT- line that dates it.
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
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticReadVendorRemarksHistoryFunction : CrypticFunctionBase
    {
        public CrypticReadVendorRemarksHistoryFunction(UapiSessionBase session)
            : base("*HVR", GdsFunctionTypeEnum.Unknown, session)
        {
        }

        /// <summary>
        /// A reply counts as an error only when it has text and no line contains the history title.
        /// A missing or empty reply is not an error here; ReadAsync returns null for it.
        /// </summary>
        protected override string OnGetErrorText(TerminalRsp response)
        {
            if (response?.TerminalCommandResponse?.Text?.Length > 0)
            {
                // ReSharper disable PossibleNullReferenceException, AssignNullToNotNullAttribute
                if (response.TerminalCommandResponse.Text.All(x => !x.Contains("VENDOR REMARKS HISTORY", StringComparison.Ordinal)))
                    return string.Join("\n", response.TerminalCommandResponse.Text);
                // ReSharper restore PossibleNullReferenceException, AssignNullToNotNullAttribute
            }
            return null;
        }


        #region Async
        public async Task<RemarksHistory> ReadAsync(DataContext context, string sessionToken, string pnr, CancellationToken ct)
        {
            string[] resp = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
            if (resp == null || resp.Length == 0) return null;

            CrypticMrFunction mrFunc = new CrypticMrFunction(_session as GalileoSession);
            resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

            return ParseResponse(pnr, resp);
        }
        #endregion

        /// <summary>
        /// For example, "AVO  YY1 *SEAT NOTE" gives action "A", airline "YY1" and text "SEAT NOTE".
        /// Two spaces must follow the action code, and the character class also accepts "|" after
        /// the V.
        /// </summary>
        private static volatile Regex _remarkRegex;
        private static Regex RemarkRegex
        {
            get
            {
                if (_remarkRegex != null) { return _remarkRegex; }
                lock (_regexLock)
                {
                    if (_remarkRegex != null) { return _remarkRegex; }

                    _remarkRegex = new Regex
                    (
                        @"(?<action>A|D)V[I|O]  (?<airline>.{3}) [*](?<text>.*)", RegexOptions.Compiled
                    );
                }
                return _remarkRegex;
            }
        }

        /// <summary>
        /// For example, "CRDT- XYZ/AB12/1G AG SN  1840Z/27JUN" gives office "AB12", time "1840" and
        /// date "27JUN". Unlike the queue-history pattern, the office part is required here.
        /// </summary>
        private static volatile Regex _crdtRegex;
        private static Regex CrdtRegex
        {
            get
            {
                if (_crdtRegex != null)
                    return _crdtRegex;
                lock (_regexLock)
                {
                    if (_crdtRegex != null)
                        return _crdtRegex;
                    _crdtRegex =
                        new Regex(
                            @"CRDT- (?<city>[A-Z]{3})/(?<pcc>[^/]+)/(?<sys>..) (?<duty>..) (?<user>..) +(?<timez>\d{4})Z/(?<date>\d\d[A-Z]{3})",
                            RegexOptions.Compiled);
                }
                return _crdtRegex;
            }
        }

        public static RemarksHistory ParseResponse(string pnr, string[] lines)
        {
            if (lines == null || lines.Length == 0)
            {
                return null;
            }

            var recs = new List<RemarksHistoryRecord>();
            var changes = new List<RemarkChange>();
            var logger = Serilog.Log.Logger.ForContext(typeof(CrypticReadVendorRemarksHistoryFunction));

            // Holds the text after "RCVD-" until the next CRDT- line uses it and clears it.
            string rcvd = null;
            // Runs across the whole reply and is not reset for each record, so remark ids are
            // unique within one result.
            int lineNo = 0;
            foreach (var line in lines)
            {
                if (line.StartsWith("RCVD-"))
                {
                    rcvd = line[5..].Trim();
                }
                else if (line.StartsWith("CRDT-"))
                {
                    var m = CrdtRegex.Match(line);
                    if (m.Success)
                    {
                        // "27JUN" + "1840" gives "27JUN1840" for the "ddMMMHHmm" format. No year
                        // is shown, so the current year is assumed, or the previous one when that
                        // is later than now.
                        string dt = m.Groups["date"].Value + m.Groups["timez"].Value;
                        if (DateTime.TryParseExact(dt, "ddMMMHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsed))
                        {
                            if (parsed > UnitTestHelpers.UtcNow.AddDays(1)) parsed = parsed.AddYears(-1);
                            // A CRDT- line with no pending changes adds no record.
                            if (changes.Count > 0)
                                recs.Add(new RemarksHistoryRecord(parsed, changes, rcvd, m.Groups["pcc"].Value));
                        }
                        else
                        {
                            logger.Fatal("Cannot parse date from RCVD line: {Rcvd}", line);
                        }
                    }
                    else
                    {
                        logger.Fatal("Cannot parse RCVD line: {Rcvd}", line);
                    }
                    // This reset runs whether or not the CRDT- line parsed, so changes that could
                    // not be dated are dropped and never carried into the next record.
                    rcvd = null;
                    changes.Clear();
                }
                else
                {
                    var m = RemarkRegex.Match(line);
                    if (m.Success)
                    {
                        changes.Add(
                            new RemarkChange(
                                GetChangeType(m.Groups["action"].Value),
                                new GdsRemark(
                                    lineNo.ToString(),
                                    lineNo,
                                    GdsRemarkTypeEnum.Vendor,
                                    "Vendor",
                                    m.Groups["text"].Value,
                                    null,
                                    UnitTestHelpers.UtcNow,
                                    null
                                )
                            )
                        );
                        lineNo++;
                    }
                    else
                    {
                        const string multilineStarter = "     *****";
                        // This check must come before the four-space check below, because these
                        // marker lines also start with four spaces.
                        if (line.StartsWith(multilineStarter)) { continue; }

                        const string multilinePart = "    ";
                        // A continuation line is trimmed and joined to the previous change's text
                        // with one space. Indented lines that come before any change are dropped.
                        if (line.StartsWith(multilinePart) && changes.Count > 0)
                        {
                            var lastChangeRemark = changes.Last().Remark;
                            lastChangeRemark.Text += " " + line.Trim();
                        }
                    }
                }
            }

            // A record is created only when a CRDT- line closes it, so changes after the last
            // CRDT- line are not returned.
            return new RemarksHistory(pnr, recs);
        }

        /// <summary>
        /// The regex only captures "A" or "D", so Unknown is reached only if the pattern changes.
        /// </summary>
        private static RemarkChangeEnum GetChangeType(string action) =>
            action switch
            {
                "A" => RemarkChangeEnum.Added,
                "D" => RemarkChangeEnum.Deleted,
                _ => RemarkChangeEnum.Unknown,
            };

        private static readonly object _regexLock = new object();
    }
}
