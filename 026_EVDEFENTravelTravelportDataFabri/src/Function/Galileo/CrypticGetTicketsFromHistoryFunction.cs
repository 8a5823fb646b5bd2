/*
 * Reads electronic ticket records from a Galileo terminal history by sending *HTE and turning the
 * displayed text into UniversalRecordTicketInfo objects. GetTicketsAsync runs *HTE. When the reply
 * is a ticket list, it pulls a per-ticket display command from each list line, runs those commands
 * one after another, completes each reply's further pages through CrypticMrFunction and parses it.
 * Otherwise it parses the single display it received. Parsing takes the ticket number, conjunction
 * and passenger name from the first matching header line, then collects coupon statuses from the
 * lines after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Util;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticGetTicketsFromHistoryFunction : CrypticFunctionBase
    {
        /// <summary>
        /// The matching properties build these regexes on first use; each of the two locked ones
        /// has its own lock object, so building one never waits on the other.
        /// </summary>
        private static System.Text.RegularExpressions.Regex _numAndNameParseRegEx = null;
        private static readonly object _numAndNameParseRegExLock = new object();
        private static System.Text.RegularExpressions.Regex _couponParseRegEx = null;
        private static readonly object _couponParseRegExLock = new object();
        /// <summary>
        /// A list line such as '&gt;*TE001; LAST/FIRST 1251234567890' gives cmd '*TE001' and num
        /// '1251234567890'; the greedy .+ makes num the last 13 digits on the line.
        /// </summary>
        const string _linesParseRegExStr = @">(?<cmd>\*\w+);\s+.+(?<num>\d{13})";
        private static System.Text.RegularExpressions.Regex _linesParseRegEx = null;

        public CrypticGetTicketsFromHistoryFunction(UapiSessionBase session)
            : base("*HTE", GdsFunctionTypeEnum.Service, session, true)
        { }

        /// <summary>
        /// When any line holds either not-found phrase, the whole reply is joined with newlines so
        /// AnalyzeError can match the same phrases; any other reply gives null here.
        /// </summary>
        protected override string OnGetErrorText(TerminalRsp response)
        {
            if ((response?.TerminalCommandResponse?.Text.Any(x => x.IndexOf("UNABLE TO PROCESS ELECTRONIC TICKET DISPLAY", StringComparison.OrdinalIgnoreCase) >= 0) ?? false) ||
                (response?.TerminalCommandResponse?.Text.Any(x => x.IndexOf("TICKETING RECORD NOT FOUND", StringComparison.OrdinalIgnoreCase) >= 0) ?? false))
            {
                return String.Join("\n", response?.TerminalCommandResponse?.Text);
            }
            return null;
        }
        protected override AnalyzeErrorResult AnalyzeError(string errorText, TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            // Matching ignores case; a null errorText makes both comparisons null, which fails the
            // test and falls through to the base class.
            if ((errorText?.IndexOf("UNABLE TO PROCESS ELECTRONIC TICKET DISPLAY", StringComparison.OrdinalIgnoreCase) >= 0) ||
                (errorText?.IndexOf("TICKETING RECORD NOT FOUND", StringComparison.OrdinalIgnoreCase) >= 0))
            {
                return AnalyzeErrorResult.NoRepeat(errorText, "Tickets not found");
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        /// <summary>
        /// Returns the raw *HTE reply with its further pages loaded, without parsing it into
        /// tickets.
        /// </summary>
        public async System.Threading.Tasks.Task<string[]> GetHistoryTicketsResponseAsync(DataContext context, string sessionToken, System.Threading.CancellationToken ct)
        {
            CrypticMrFunction mdFunc = new CrypticMrFunction(_session as GalileoSession);
            string[] lines = await CallTerminalCommandAsync(context, sessionToken, "*HTE", ct).ConfigureAwait(false);
            lines = await mdFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct);

            return lines;
        }

        public async System.Threading.Tasks.Task<List<UniversalRecordTicketInfo>> GetTicketsAsync(DataContext context, string sessionToken, System.Threading.CancellationToken ct)
        {
            List<UniversalRecordTicketInfo> ret = new List<UniversalRecordTicketInfo>();
            string[] lines = await CallTerminalCommandAsync(context, sessionToken, "*HTE", ct).ConfigureAwait(false);
            // A null or empty reply yields an empty list, not null.
            if (lines == null || !lines.Any())
                return ret;

            CrypticMrFunction mdFunc = new CrypticMrFunction(_session as GalileoSession);
            // A reply headed 'ELECTRONIC TICKET LIST' needs one more command per ticket; any other
            // reply is treated as one ticket's display.
            if (lines[0].StartsWith("ELECTRONIC TICKET LIST"))
            {
                var cmds = GetCommandsForAdditionalInfo(lines);
                foreach (var cmd in cmds)
                {
                    // Only the command part of each pair is sent, in list order; an empty reply
                    // for one ticket skips it instead of adding a blank entry.
                    var addlines = await CallTerminalCommandAsync(context, sessionToken, cmd.Item1, ct).ConfigureAwait(false);
                    if (addlines == null || !addlines.Any())
                        continue;
                    
                    addlines = mdFunc.LoadFullAnswer(addlines, context, sessionToken);
                    // The ticket number, conjunction and name are read from the display's own
                    // number-and-name line, and the coupon lines after it.
                    ret.Add(ParseTicketInfo(null, addlines));
                }
            }
            else
            {
                // The display is completed to all its pages before parsing, so coupons on later
                // pages count toward Status.
                lines = mdFunc.LoadFullAnswer(lines, context, sessionToken);
                ret.Add(ParseTicketInfo(null, lines));
            }

            return ret;
        }

        private static System.Text.RegularExpressions.Regex NumAndNameParseRegEx
        {
            get
            {
                // The outer check avoids the lock once the regex exists; the inner one stops two
                // threads that both saw null from each building one.
                if (_numAndNameParseRegEx == null)
                {
                    lock (_numAndNameParseRegExLock)
                    {
                        // 'TKT: 1251234567890-891 NAME: LAST/FIRST' fills num, conj and name;
                        // '*TE1; LAST/FIRST 1251234567890' fills name1 and num1. Spaces may appear
                        // inside the number and are removed later.
                        if (_numAndNameParseRegEx == null)
                            _numAndNameParseRegEx = new System.Text.RegularExpressions.Regex(@"(TKT:\s(?<num>[\w\s]{13,})(-(?<conj>\d{3}))?\s+NAME:\s(?<name>.*))|(\*TE(\d{1,4});\s+(?<name1>[^\s]+)\s+(?<num1>[\w\s]{13,})(-(?<conj1>\d{3}))?)", System.Text.RegularExpressions.RegexOptions.Compiled);
                    }
                }

                return _numAndNameParseRegEx;
            }
        }
        private static System.Text.RegularExpressions.Regex CouponParseRegEx
        {
            get
            {
                if (_couponParseRegEx == null)
                {
                    lock (_couponParseRegExLock)
                    {
                        // Matches an indented coupon line with a four-character status,
                        // two-character carrier, two-to-four-character flight and one-character
                        // class; only status is used.
                        if (_couponParseRegEx == null)
                            _couponParseRegEx = new System.Text.RegularExpressions.Regex(@"^\s+(?<status>\w{4})\s+(?<cr>\w{2})\s+(\w{2,4})\s+(?<cls>\w).*$", System.Text.RegularExpressions.RegexOptions.Compiled);
                    }
                }

                return _couponParseRegEx;
            }
        }
        /// <summary>
        /// When num is blank, the ticket number comes from the first line NumAndNameParseRegEx
        /// matches; earlier lines are skipped, and every later line is tried only as a coupon line.
        /// </summary>
        private UniversalRecordTicketInfo ParseTicketInfo(string num, string[] lines)
        {
            UniversalRecordTicketInfo ret = new UniversalRecordTicketInfo();
            if (!String.IsNullOrWhiteSpace(num))
                ret.TicketNo = num;

            List<string> segments = new List<string>();
            foreach (var line in lines)
            {
                if (String.IsNullOrWhiteSpace(ret.TicketNo))
                {
                    var match = NumAndNameParseRegEx.Match(line);
                    if (match.Success)
                    {
                        ret.TicketNo = (match.Groups["num"].Success ? match.Groups["num"] : match.Groups["num1"]).Value.Replace(" ", "");
                        // Keeps the last two of the three captured digits: conj '891' gives '91';
                        // no suffix leaves Conjunction null.
                        ret.Conjunction = match.Groups["conj"].Success ? match.Groups["conj"].Value.Substring(1, 2) : (match.Groups["conj1"].Success ? match.Groups["conj1"].Value.Substring(1, 2) : null);
                        var nm = (match.Groups["name"].Success ? match.Groups["name"] : match.Groups["name1"]).Value.Trim();
                        // 'LAST/FIRST' gives last name 'LAST' and first name 'FIRST'; a name with
                        // no slash goes whole into PaxFirstName and leaves the last name unset.
                        if (nm.Contains("/"))
                        {
                            var split = nm.Split('/');
                            ret.PaxFirstName = split[1];
                            ret.PaxLastName = split[0];
                        }
                        else
                        {
                            ret.PaxFirstName = nm;
                        }
                    }
                }
                else
                {
                    var match = CouponParseRegEx.Match(line);
                    if (match.Success)
                    {
                        segments.Add(match.Groups["status"].Value);
                    }
                }
            }

            // OPEN, ARPT, CKIN and LFTD all become OK, duplicates are dropped after mapping, and
            // the rest are joined with '-': coupons OPEN, LFTD, USED give 'OK-USED'; no coupon
            // lines give an empty string.
            ret.Status = String.Join("-", segments.Select(st =>
            {
                switch (st)
                {
                    case "OPEN":
                    case "ARPT":
                    case "CKIN":
                    case "LFTD":
                        return "OK";
                    default:
                        return st;
                }
            }).Distinct());

            return ret;
        }

        private static System.Text.RegularExpressions.Regex LinesParseRegEx
        {
            get
            {
                if (_linesParseRegEx == null)
                {
                    _linesParseRegEx = new System.Text.RegularExpressions.Regex(_linesParseRegExStr, System.Text.RegularExpressions.RegexOptions.Compiled);
                }

                return _linesParseRegEx;
            }
        }
        /// <summary>
        /// Collects (command, ticket number) pairs from the lines LinesParseRegEx matches, in line
        /// order.
        /// </summary>
        private (string, string)[] GetCommandsForAdditionalInfo(string[] lines)
        {
            List<(string, string)> ret = new List<(string, string)>();
            foreach (var line in lines)
            {
                var match = LinesParseRegEx.Match(line);
                if (!match.Success || !match.Groups["cmd"].Success)
                    continue;

                ret.Add((match.Groups["cmd"].Value, match.Groups["num"].Value));
            }

            return ret.ToArray();
        }
    }
}
