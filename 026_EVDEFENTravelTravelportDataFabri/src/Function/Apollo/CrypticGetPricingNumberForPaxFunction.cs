/*
 * Finds the stored pricing number for a passenger. It sends the function's command, completes the
 * reply through CrypticMrFunction and scans the lines for an ATFQ-OK entry whose passenger number
 * matches.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{

	public class CrypticGetPricingNumberForPaxFunction : CrypticFunctionBase
	{
		public CrypticGetPricingNumberForPaxFunction(UapiSessionBase session)
			: base("*T", GdsFunctionTypeEnum.None, session, true)
		{
		}

		protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
		{
			return null;
		}

		private static Regex _pricingNumRegex;

		private static readonly object _pricingNumRegexLock = new object();

		private static Regex PricingNumRegex
		{
			get
			{
				if (_pricingNumRegex == null)
				{
					lock (_pricingNumRegexLock)
					{
						// An optional leading number and slash, then ATFQ-OK/PN and a passenger
						// number of digits and hyphens.
						if (_pricingNumRegex == null) _pricingNumRegex = new Regex(@"((?<prNum>\d+)\/)?ATFQ-OK\/PN(?<pxnum>[\d\-]+)", RegexOptions.Compiled, TimeSpan.FromSeconds(10));
					}
				}

				return _pricingNumRegex;
			}
		}

		public async Task<string> GetPricing(DataContext context, string sessionToken, string paxIndex, CancellationToken ct)
		{
			string[] lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			// An empty first reply returns null without calling CrypticMrFunction.
			if (lines != null && lines.Length > 0)
			{
				CrypticMrFunction mrFunc = new CrypticMrFunction(_session as ApolloSession);
				lines = await mrFunc.LoadFullAnswerAsync(lines, context, sessionToken, ct).ConfigureAwait(false);
			}
			else
			{
				return null;
			}

			return GetPricingFromResult(lines, paxIndex);
		}

		private string GetPricingFromResult(string[] lines, string paxNum)
		{
			// Dots become hyphens so an index such as 1.1 matches PN1-1 in the reply; a null index
			// accepts the first ATFQ-OK line.
			paxNum = paxNum?.Replace('.', '-');

			foreach (string line in lines)
			{
				Match match = PricingNumRegex.Match(line);
				if (!match.Success || paxNum != null && match.Groups["pxnum"].Value != paxNum) continue;
				// The first matching line wins, and with no leading number the result defaults to
				// 1. So 2/ATFQ-OK/PN1-1 gives 2, and ATFQ-OK/PN1-1 gives 1.
				return string.IsNullOrWhiteSpace(match.Groups["prNum"].Value) ? "1" : match.Groups["prNum"].Value;
			}

			return null;
		}


	}
}
