/*
 * Runs the Galileo "*SD" terminal command for the session's current PNR and turns the reply into
 * seat detail records. GetDetails and GetDetailsAsync first check a ban keyed by PCC and PNR and
 * return null without calling the terminal while it is active. Otherwise the reply lines go to
 * AnalizeResponse, which pairs each passenger seat line with its flight segment. When the base
 * timeout handler reports an error and TryCount is above zero, the timeout handlers set a
 * 30-minute ban for the same scope and return a broken-connection result. Later calls for that PNR
 * and PCC then skip the command until the ban ends.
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
    /// Get PNR seats. Use *SD command.
    /// </summary>
    public class CrypticGetSeatDetailsFunction : CrypticFunctionBase
    {
        /// <summary>
        /// Built on the first parse and then reused by every instance, since it is static.
        /// </summary>
        static private Regex _regex;

        #region base elements

        /// <summary>
        /// Registers the command text "*SD" with function type Other.
        /// </summary>
        public CrypticGetSeatDetailsFunction(UapiSessionBase session) : base("*SD", GdsFunctionTypeEnum.Other,
            session)
        {
        }

        /// <summary>
        /// Never reports error text from the reply. A reply that cannot be parsed is instead logged
        /// by AnalizeResponse, which returns an empty array.
        /// </summary>
        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            return null;
        }

        /// <summary>
        /// Returns null for null input, and an empty array for an empty response or "NO SEAT DATA".
        /// Each passenger seat line is matched with the nearest segment line above it, with only
        /// passenger lines in between.
        /// </summary>
        private CrypticSeatDetails[] AnalizeResponse(string[] lines)
        {
            if (lines == null) return null;
            // The lines are joined with CRLF so one regex can see a segment line and the passenger
            // lines under it together.
            var cResp = string.Join("\r\n", lines);
            var ret = new List<CrypticSeatDetails>();
            if (lines.Length == 0 || lines.Any(x => x.IndexOf("NO SEAT DATA TO DISPLAY", StringComparison.Ordinal) >= 0)) return ret.ToArray();

            // The lookbehind needs a segment line such as " 1. BA 0123 Y  12MAR LHRJFK", then
            // lazily any passenger lines, before the matched passenger line. Given "  1.
            // SMITH/JOHN|  HK 23A W" it yields carrier BA, flight 0123, status HK, seat 23A and
            // seat type W. Names must be letters only, and matching is limited to 10 seconds.
            if (_regex == null)
                _regex = new Regex(
                    @"(?<=(?:[ \d]\d)\. (?<carrier>\w\w) (?<flight>\d{4}) (?<class>[A-Z])  (?<date>\d\d[A-Z]{3}) (?<orig>[A-Z]{3})(?<dest>[A-Z]{3})[\r\n]+(?: +\d{1,2}\. [A-Z]+/[^\r\n]*[\r\n]+)*?) +\d{1,2}\. (?<lastname>[A-Z]+)/(?<firstname>[A-Z]+)\| +(?<status>[A-Z]{2}) +(?<seat>\d+[A-Z]) +(?<seattype>[A-Z]+)?",
                    RegexOptions.Compiled, TimeSpan.FromSeconds(10));
            var matches = _regex.Matches(cResp);
            foreach (Match match in matches)
            {
                if (!match.Success) continue;

                // The last argument is the first letter of the seat type, or an empty string when
                // there is none: "W" gives "W", and a missing type gives "".
                ret.Add(new CrypticSeatDetails(match.Groups["orig"].Value, match.Groups["dest"].Value,
                    match.Groups["carrier"].Value, match.Groups["date"].Value,
                    match.Groups["flight"].Value, match.Groups["class"].Value, match.Groups["seat"].Value,
                    match.Groups["lastname"].Value, match.Groups["firstname"].Value, null, null, match.Groups["status"].Value,
                    match.Groups["seattype"].Value,
                    match.Groups["seattype"].Value.Substring(0, Math.Min(1, match.Groups["seattype"].Value.Length))));
            }

            // A reply that has lines but yields no match is logged in full and still returns an
            // empty array.
            if (ret.Count == 0)
            {
                _logger.Warning("Cannot parse seats from {Text}", cResp);
            }

            return ret.ToArray();
        }

        protected override AnalyzeErrorResult OnTimeout(BrivoLio.DataContext context, Exception ex)
        {
            var res = base.OnTimeout(context, ex);
            if (res.ErrorResult == AnalyzeErrorResultEnum.Error && TryCount > 0)
            {
                // banned because it often causes timeout on BAS server.

                var banEndUtc = GdsFunctionBanHelper.Ban(context, GdsEnum.Galileo, "*SD",
                    GetBanScope(), TimeSpan.FromMinutes(30), null);

                return AnalyzeErrorResult.BrokenConnection(
                    $"Terminal session call *SD caused a timeout while processing.\nUse of this call on PNR {_session.CurrentPNR} in the PCC {_session.CurrentPCC} is prohibited until {banEndUtc:u}.");
            }

            return res;
        }

        protected override async Task<AnalyzeErrorResult> OnTimeoutAsync(BrivoLio.DataContext context, Exception ex, CancellationToken ct)
        {
            var res = await base.OnTimeoutAsync(context, ex, ct).ConfigureAwait(false);
            if (res.ErrorResult == AnalyzeErrorResultEnum.Error && TryCount > 0)
            {
                // banned because it often causes timeout on BAS server.

                var banEndUtc = await GdsFunctionBanHelper.BanAsync(context, GdsEnum.Galileo, "*SD",
                    GetBanScope(), ct, TimeSpan.FromMinutes(30), null).ConfigureAwait(false);

                return AnalyzeErrorResult.BrokenConnection(
                    "The terminal session timed out while processing the '*SD' command.", "Timeout.",
                    $"Use of '*SD' command on PNR {_session.CurrentPNR} in the PCC {_session.CurrentPCC} is prohibited until {banEndUtc:u}.");
            }

            return res;
        }

        /// <summary>
        /// Scope string "PCC|PNR". For example, PCC "ABC1" and PNR "XYZ123" give "ABC1|XYZ123", and
        /// the same string is used to set and to check the ban.
        /// </summary>
        private string GetBanScope()
        {
            return _session.CurrentPCC + "|" + _session.CurrentPNR;
        }

        #endregion

        public CrypticSeatDetails[] GetDetails(BrivoLio.DataContext context, string sessionToken)
        {
            // Returns null rather than an empty array while banned, so callers can tell a skipped
            // call from a PNR without seats.
            if (GdsFunctionBanHelper.IsBanned(context, GdsEnum.Galileo, "*SD", GetBanScope())) return null;

            var resp = CallTerminalCommand(context, sessionToken, "*SD");
            return AnalizeResponse(resp);
        }

        public async Task<CrypticSeatDetails[]> GetDetailsAsync(BrivoLio.DataContext context, string sessionToken, CancellationToken ct)
        {
            if (await GdsFunctionBanHelper.IsBannedAsync(context, GdsEnum.Galileo, "*SD", GetBanScope(), ct).ConfigureAwait(false)) return null;

            var resp = await CallTerminalCommandAsync(context, sessionToken, "*SD", ct).ConfigureAwait(false);
            return AnalizeResponse(resp);
        }
    }
}
