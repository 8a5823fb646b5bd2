/*
 * Runs the Galileo "*SD" seat display for the session's current booking and turns it into
 * CrypticSeatDetails records, one per passenger line that sits under a flight header. Before each
 * call a ban is checked, keyed by Galileo, "*SD" and the session's PCC and PNR; a banned booking
 * gets null without the host being asked. The ban is set for 30 minutes when the base timeout
 * handling reports a broken connection and TryCount is above zero. Error text is never reported
 * here, so every reply reaches the parser, which alone decides between records, an empty array and
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Function;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
	/// <summary>
	/// Класс для разбора команды *SD
	/// </summary>
	public class CrypticGetSeatDetailsFunction : CrypticFunctionBase
	{
		/// <summary>
		/// Built on first use by AnalizeResponse and then shared by every instance, since the field
		/// is static.
		/// </summary>
		private static Regex _regex;
		public CrypticGetSeatDetailsFunction(UapiSessionBase session) : base("*SD", GdsFunctionTypeEnum.Info, session, true)
		{
		}

		protected override string OnGetErrorText(TerminalRsp response)
		{
			// No reply is flagged as an error, so an unparsable display comes back as an empty
			// array plus a logged warning rather than as a failed call.
			return null;
		}

		private CrypticSeatDetails[] AnalizeResponse(string[] lines)
		{
			// Null (no reply) is kept apart from an empty array, which means the host had no seats
			// to show.
			if (lines == null) return null;
			var text = string.Join("\r\n", lines);
			var result = new List<CrypticSeatDetails>();
			if (lines.Length == 0 || lines.Any(x => x.IndexOf("NO SEAT DATA TO DISPLAY", StringComparison.Ordinal) >= 0)) return result.ToArray();
			// Each passenger line is matched together with the nearest flight header above it,
			// with only passenger lines in between, so every passenger produces a record. The
			// pattern is built once and shared by all instances.
			if (_regex == null) _regex = new Regex(@"(?<=(?:[ \d]\d)\. (?<carrier>\w\w) (?<flight>\d{4}) (?<class>[A-Z])  (?<date>\d\d[A-Z]{3}) (?<orig>[A-Z]{3})(?<dest>[A-Z]{3})[\r\n]+(?: +\d{1,2}\. [A-Z]+/[^\r\n]*[\r\n]+)*?) +\d{1,2}\. (?<lastname>[A-Z]+)/(?<firstname>[A-Z]+)\| +(?<status>[A-Z]{2}) +(?<seat>\d+[A-Z]) +(?<seattype>[A-Z]+)?", RegexOptions.Compiled, TimeSpan.FromSeconds(10));
			var matches = _regex.Matches(text);
			foreach (Match match in matches)
			{
				if (!match.Success) continue;
				// The last argument is the first letter of the seat type, so a seat type of
				// "AISLE" gives "A".
				result.Add(new CrypticSeatDetails(match.Groups["orig"].Value, match.Groups["dest"].Value, match.Groups["carrier"].Value, match.Groups["date"].Value, match.Groups["flight"].Value, match.Groups["class"].Value, match.Groups["seat"].Value, match.Groups["lastname"].Value, match.Groups["firstname"].Value, null, null, match.Groups["status"].Value, match.Groups["seattype"].Value, match.Groups["seattype"].Value.FirstOrDefault().ToString()));
			}
			if (result.Count == 0)
			{
				_logger.Warning("Cannot parse seats from {Text}", text);
			}
			return result.ToArray();
		}

		protected override AnalyzeErrorResult OnTimeout(DataContext context, Exception ex)
		{
			var result = base.OnTimeout(context, ex);
			// A broken connection with TryCount at zero only passes the base result on; the ban is
			// set only when TryCount is above zero.
			if (result.ErrorResult == AnalyzeErrorResultEnum.BrokenConnection && TryCount > 0)
			{
				var banEndUtc = GdsFunctionBanHelper.Ban(context, GdsEnum.Galileo, "*SD", GetBanScope(), TimeSpan.FromMinutes(30));
				return AnalyzeErrorResult.BrokenConnection($"Terminal session call *SD caused a timeout while processing.\nUse of this call on PNR {_session.CurrentPNR} in the PCC {_session.CurrentPCC} is prohibited until {banEndUtc:u}.");
			}
			return result;
		}

		protected override async Task<AnalyzeErrorResult> OnTimeoutAsync(
			DataContext context,
			Exception ex,
			CancellationToken ct)
		{
			var baseResult = await base.OnTimeoutAsync(context, ex, ct).ConfigureAwait(false);

			if (baseResult.ErrorResult == AnalyzeErrorResultEnum.BrokenConnection && TryCount > 0)
			{
				var banEndUtc = await GdsFunctionBanHelper.BanAsync(
					context,
					GdsEnum.Galileo,
					"*SD",
					GetBanScope(),
					ct,
					TimeSpan.FromMinutes(30)
				).ConfigureAwait(false);

				return AnalyzeErrorResult.BrokenConnection(
					"The terminal session timed out while processing the '*SD' command.",
					"Timeout.",
					$"Use of '*SD' command on PNR {_session.CurrentPNR} in the PCC {_session.CurrentPCC} is prohibited until {banEndUtc:u}."
				);
			}
			return baseResult;
		}

		/// <summary>
		/// A PCC of "ABC" and a PNR of "XYZ123" give "ABC|XYZ123", so a ban holds for that booking
		/// in that PCC only.
		/// </summary>
		private string GetBanScope()
		{
			return $"{_session.CurrentPCC}|{_session.CurrentPNR}";
		}

		public CrypticSeatDetails[] GetDetails(DataContext context, string sessionToken)
		{
			// A banned booking returns null before any host call, the same value a missing reply
			// gives.
			if (GdsFunctionBanHelper.IsBanned(context, GdsEnum.Galileo, "*SD", GetBanScope())) return null;
			var lines = CallTerminalCommand(context, sessionToken, "*SD"); return AnalizeResponse(lines);
		}

		public async Task<CrypticSeatDetails[]> GetDetailsAsync(DataContext context, string sessionToken, CancellationToken ct)
		{
			if (await GdsFunctionBanHelper.IsBannedAsync(context, GdsEnum.Galileo, "*SD", GetBanScope(), ct).ConfigureAwait(false)) return null;
			var lines = await CallTerminalCommandAsync(context, sessionToken, "*SD", ct).ConfigureAwait(false); return AnalizeResponse(lines);
		}
	}
}
