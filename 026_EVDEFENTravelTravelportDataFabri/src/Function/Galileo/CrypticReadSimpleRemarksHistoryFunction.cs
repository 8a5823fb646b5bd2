/*
 * Reads the general remarks of the current booking together with the time each was entered.
 * ReadAsync sends "*R", passes the first page to CrypticMrFunction.LoadFullAnswerAsync, and parses
 * what it returns. ParseSimpleRemarksResponse ignores all lines before the "NOTE-" header. It
 * keeps the lines that match the remark pattern and turns each one with a readable date into a
 * General remark, numbered from 0.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticReadSimpleRemarksHistoryFunction : CrypticFunctionBase
    {
        public CrypticReadSimpleRemarksHistoryFunction(UapiSessionBase session) 
            : base("*R", GdsFunctionTypeEnum.Unknown, session)
        {
        }

        /// <summary>
        /// The remarks reply is never reported as an error at this level.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response) => null;

        #region Async
        public async Task<GdsRemark[]> ReadAsync(DataContext context, string sessionToken, CancellationToken ct)
        {
            string[] resp =
                await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

            if (resp == null || resp.Length == 0)
                return null;

            var mrFunc = new CrypticMrFunction(_session as GalileoSession);
            resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

            return ParseSimpleRemarksResponse(resp);
        }
        #endregion

        /// <summary>
        /// For the sample line " 1. +SV ... DG 27JUN1840Z", this gives no "1", date "27JUN" and
        /// time "1840". The greedy text group keeps the leading "+" and all but one of the padding
        /// spaces before the two-letter code.
        /// </summary>
        private static volatile Regex _simpleRemarkRegex;
        private static Regex SimpleRemarkRegex
        {
            get
            {
                if (_simpleRemarkRegex != null)
                    return _simpleRemarkRegex;

                lock (_regexSimpleRemarksLock)
                {
                    if (_simpleRemarkRegex != null)
                        return _simpleRemarkRegex;
                    _simpleRemarkRegex =
                        new Regex(
                            @"[ ]*(?<no>[0-9]*)[.][ ](?<text>.*)[ ][A-Z]{2}[ ](?<date>.{5})(?<time>.{4})[Z]",
                            RegexOptions.Compiled);
                }
                return _simpleRemarkRegex;
            }
        }


        public static GdsRemark[] ParseSimpleRemarksResponse(string[] lines)
        {
            if (lines == null || lines.Length == 0)
            {
                return null;
            }

            // Remarks come back in the order of the lines, not by the printed numbers.
            var remarks = new List<GdsRemark>();
            var logger = Serilog.Log.Logger.ForContext(typeof(CrypticMrFunction));

            //  NOTE-
            //  1. +T6P0/UITV 75FR MSP 910A DM2000R04755397 RET                      DG 27JUN1840Z
            //  2. +NEW CONN FLT S44,S45 NW897,NW594 RET TO MSP /SEE COPIED REMARKS  DG 27JUN1841Z
            //  3.  FDR UATP S/N 4250141594 ON FHT                                   DG 27JUN1838Z
            //  4.  FOR FHT UATP TKT S/N 4250141594                                  DG 27JUN1838Z
            //  5. +SV                                                               DG 27JUN1840Z

            var notes = new List<string>();
            // Stays true until a line exactly equal to "NOTE-" is seen; without such a line the
            // result is an empty array.
            bool skipping = true;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                if (line.Equals("NOTE-"))
                {
                    skipping = false;
                    continue;
                }
                if (skipping)
                    continue;

                Match m = SimpleRemarkRegex.Match(line);
                if (m.Success)
                {
                    // Only the lines that match are kept, so wrapped or unrelated lines after the
                    // header are dropped.
                    notes.Add(line);
                }
            }

            // The index only moves forward for remarks that are added, so the ids stay continuous
            // even when some dates fail to parse.
            int no = 0;
            foreach (string note in notes)
            {
                Match m = SimpleRemarkRegex.Match(note);
                if (m.Success)
                {
                    string dt = m.Groups["date"].Value + m.Groups["time"].Value;
                    // "27JUN" + "1840" parses as ddMMMHHmm in the current year, or the previous
                    // one when that is later than now. Lines that fail are logged and left out.
                    if (DateTime.TryParseExact(dt, "ddMMMHHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime parsedDate))
                    {
                        if (parsedDate > UnitTestHelpers.UtcNow.AddDays(1)) parsedDate = parsedDate.AddYears(-1);
                        // The id and the number are both the running index. The parsed time goes
                        // in as the last argument, next to the current time from
                        // UnitTestHelpers.UtcNow, and it has no time zone applied.
                        remarks.Add(new GdsRemark(no.ToString(), no, GdsRemarkTypeEnum.General, "General", m.Groups["text"].Value, null, UnitTestHelpers.UtcNow, parsedDate));
                        no++;
                    }
                    else
                    {
                        logger.Fatal("Cannot parse date from general line: {Line}", note);
                    }
                }
                else
                {
                    logger.Fatal("Cannot parse general line: {Line}", note);
                }
            }

            return remarks.ToArray();
        }

        /// <summary>
        /// Guards only SimpleRemarkRegex, for the double-checked creation above.
        /// </summary>
        private static readonly object _regexSimpleRemarksLock = new object();
    }
}
