using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Serilog;
using System.Text.RegularExpressions;
using System.Threading;
#if NETCOREAPP
using EVDEFEN.Guard.Runtime;
#else
using EVDEFEN.Guard;
#endif
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.UapiWrapper;
using webservices.travelport;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;

public partial class CrypticReadItineraryFunction : CrypticFunctionBase
{
	public CrypticReadItineraryFunction(UapiSessionBase session )
		: base("ReadItinerary", GdsFunctionTypeEnum.ReadItinerary, session, true)
	{
	}

	protected override string? OnGetErrorText(TerminalRsp? response)
	{
		if (response?.TerminalCommandResponse?.Text?.FirstOrDefault()?.IndexOfAny(new char[] { '1', '2', '3', '4', '5', '6', '7', '8', '9' }) == 1)
			return null;
		return ((response?.TerminalCommandResponse?.Text?.Length ?? 0) == 0) ? "No GDS response" : String.Join("\r\n", response?.TerminalCommandResponse?.Text!);
	}

	[GeneratedRegex("\\s*(?<no>\\d{1,2})\\.\\s*(?<carrier>\\w\\w)\\s*(?<flight>\\d{1,4}) (?<class>[A-Z])\\s+(?<date>\\d{1,2}[A-Z]{3})\\s+(?<dep>[A-Z]{3})(?<arr>[A-Z]{3})\\s+(?<status>[A-Z]{2})(\\d\\s+(?<dtime>\\d{4})\\s+(?<nextday>#)?(?<atime>\\d{4}))?(?:\\s+(?<dow>\\w\\w)\\s+(?<ndc>N))?", RegexOptions.None, 1000)]
	public static partial Regex SegmentLineRegex();

	public static CrypticSegmentState[] ProcessResponse(string[] lines)
	{
		List<CrypticSegmentState> states = new List<CrypticSegmentState>();
		if (lines == null || lines.Length == 0)
			return states.ToArray();

		CrypticSegmentState? current = null;

		foreach (string line in lines)
		{
			Match match = SegmentLineRegex().Match(line);
			if (!match.Success)
			{
				if (current != null)
				{
					int pos = line.IndexOf("OPERATED BY ", StringComparison.Ordinal);
					if (pos >= 0)
					{
						string op = line.Substring(pos + "OPERATED BY ".Length).Trim();
						current.OperatedByName = op;
					}
				}
				current = null;
				continue;
			}

			current = new CrypticSegmentState()
			{
				SegNumber = match.Groups["no"].Value,
				BookingClass = match.Groups["class"].Value,
				Status = match.Groups["status"].Value,
				DepartureCode = match.Groups["dep"].Value,
				ArrivalCode = match.Groups["arr"].Value,
				DepartureDate = match.Groups["date"].Value,
				DepartureTime = match.Groups["dtime"].Value,
				ArrivalTime = match.Groups["atime"].Value,
				NextDayArrival = match.Groups["nextday"].Success,
				Carrier = match.Groups["carrier"].Value,
				FlightNo = match.Groups["flight"].Value.Trim(),
				IsNdc = match.Groups["ndc"].Success,
			};
			states.Add(current);
		}

		return states.ToArray();
	}

	public async Task<string?[]?> ReadSegmentClassAndStatusesAsync(DataContext context, string sessionToken, CancellationToken ct)
	{
		string[]? resp = await CallTerminalCommandAsync(context, sessionToken, "*I", ct).ConfigureAwait(false);
		if (resp == null || resp.Length == 0)
			return null;	// No segments

		CrypticMrFunction mrFunc = new CrypticMrFunction(this._session as GalileoSession);
		resp = await mrFunc.LoadFullAnswerAsync(resp, context, sessionToken, ct).ConfigureAwait(false);

		return resp;
	}
}
