using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

/// <summary>
/// Sends the DMI integrity check and sorts its reply into success, failure or unclear.
/// </summary>
public class CommandCrypticDmiFunction : AmadeusFunctionBase<Command_CrypticReply>
{
	public CommandCrypticDmiFunction(AmadeusSession session)
		: base("DMI", GdsFunctionTypeEnum.GET, session, GdsBookingPartEnum.NONE)
	{
	}

	#region Overrides of AmadeusFunctionBase<Command_CrypticReply>

	protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
	{
		var command = $"DMI";
		var request = new Command_Cryptic
		{
			messageAction = new Command_CrypticMessageAction
			{
				messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails
					{ messageFunction = "F" }
			},
			longTextString = new Command_CrypticLongTextString
			{
				textStringDetails = command
			}
		};

		FunctionName = command;

		if (ASession == null)
			throw new ApplicationException("_session is not AmadeusSession");

		AmadeusWebServicesBinding ws = new AmadeusWebServicesBinding
		{
			Url = $"{AmadeusSession.Backend.BaseUrl}{AmadeusSession.Backend.WSAP}"
		};

		ASession.PrepareHeaders(context, out var amHeader, out var relatedMessage, out var security);


		Task<Command_CrypticReply> answer = ws.Command_CrypticAsync(ASession.SessionSoapClient, request, amHeader,
			relatedMessage, security, GetLogItem(context), null);
		return answer;
	}

	protected override string? GetErrorText(DataContext context, Command_CrypticReply? reply)
	{
		var response = reply?.longTextString?.textStringDetails;
		if (response != null)
		{
			// A reply that matches a configured OK or fail phrase is not an error here, because
			// CheckAsync sorts it. Any other text is returned as the error.
			if (AmadeusSettings.ResponsesVctOk.Any(s => response.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0) ||
			    AmadeusSettings.ResponsesVctFail.Any(s => response.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
			{
				return null;
			}
			else
				return response;
		}
		else
		{
			// No reply text at all is always reported as an error.
			return "unknown error";
		}
	}

	#endregion

	public async Task<(bool? success, string responseText)> CheckAsync(DataContext context,
		int[]? segmentNumbers, CancellationToken ct)
	{
		var answer = await this.CallAsync(context, ct).ConfigureAwait(false);

		var response = answer?.longTextString?.textStringDetails;
		if (response == null)
			return (false, this.AnalyzedError?.ErrorMsg ?? "No response from Amadeus."); //no http response, log error
		return AnalyzeResponse(response, segmentNumbers);
	}

	/// <summary>
	/// Returns true when a fail phrase is absent and either an OK phrase appears or nothing is
	/// collected. It returns false when any kept line has a fail phrase, and null otherwise.
	/// </summary>
	public static (bool? success, string? responseText) AnalyzeResponse(string response, int[]? segmentNumbers)
	{
		bool errorsFound = false; //cancels operation
		var segList = new List<string>();
		var errList = new List<string>();
		var allIgnored = false;
		//we have to analyze possible actions for segment i
		var lines = response.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
		foreach (string line in lines)
		{
			// Matches lines like " - SEGMENT 2" or " - SEGMENT 2/4", and the timeout limits regex
			// time on long lines.
			var rxSeg = Regex.Match(line, @" +- +SEGMENT +(?<from>\d+)(?:/(?<to>\d+))?",
				RegexOptions.Singleline, TimeSpan.FromSeconds(10));
			//034}-->{ - SEGMENT 1}
			//035}-->{ - SEGMENT 2}
			//036}-->{ - SEGMENT 3}
			//037}-->{N-1) CHECK DATE - SEGMENT 1}
			//038}-->{    REQUEST BOOKING CLASS H FROM END OF QUEUE}
			//039}-->{N-2) CHECK DATA - SEGMENT 2}
			//040}-->{N-3) CHECK DATA - SEGMENT 3}
			//041}-->{*}
			//****************************************
			//034}-->{ - SEGMENT 4}
			//035}-->{N-1) CHECK DATE - SEGMENT 1}
			//036}-->{    REQUEST BOOKING CLASS H FROM END OF QUEUE}
			//037}-->{    CHECK DATE - SEGMENT 2}
			//038}-->{    REQUEST BOOKING CLASS H FROM END OF QUEUE}
			//039}-->{    CHECK FARE - SEGMENT 2}
			//040}-->{    CHECK DATE - SEGMENT 3}
			//041}-->{    REQUEST BOOKING CLASS H FROM END OF QUEUE}
			//042}-->{    CRYPTIC ENTRY IGNORED}
			//043}-->{    SEGMENT 4:CRYPTIC ENTRY IGNORED}
			if (rxSeg.Success)
			{
				//this is a segment record
				allIgnored = true; //assume the worst
				//this handles ranges from-to
				if (segList.Count > 0)
				{
					// A new segment line closes the lines gathered for the previous segment.
					errList.AddRange(segList);
					segList.Clear();
				}

				//line starts with 2 spaces and a '-' followed by a segment number or range from digits, separated by '/'
				if (AmadeusSettings.ResponsesVctIgnore.Any(r =>
					    line.Contains(r, StringComparison.OrdinalIgnoreCase)))
				{
					// An ignored segment leaves segList empty and allIgnored true, so the lines
					// after it are skipped until the next segment line.
					allIgnored = true;
					continue;
				}

				// When segment numbers are given, any number within a range is compared, so a
				// listed 3 matches "SEGMENT 2/4".
				if (segmentNumbers is { Length: > 0 })
				{
					// Safe to parse because the regex group holds digits only; a very long number
					// would still overflow.
					var segNoFrom = Int32.Parse(rxSeg.Groups["from"].Value);
					var segNoTo = rxSeg.Groups["to"].Success ? Int32.Parse(rxSeg.Groups["to"].Value) : segNoFrom;

					if (segmentNumbers.Any(x => x >= segNoFrom && x <= segNoTo))
					{
						//this is a segment record
						segList.Add(line);
						errorsFound |= AmadeusSettings.ResponsesVctFail.Any(r =>
							line.Contains(r, StringComparison.OrdinalIgnoreCase));
					}
				}
				else //work with all segments
				{
					//this is a segment record
					segList.Add(line);
					errorsFound |= AmadeusSettings.ResponsesVctFail.Any(r =>
						line.Contains(r, StringComparison.OrdinalIgnoreCase));
				}
			}
			else if (segList.Count > 0 || !allIgnored)
			{
				//this is an error record for the previous segment
				//this is an error record for all segments
				segList.Add(line);
				errorsFound |= AmadeusSettings.ResponsesVctFail.Any(r =>
					line.Contains(r, StringComparison.OrdinalIgnoreCase));
			}
		}

		// Flushes the lines gathered for the last segment.
		if (segList.Count > 0)
			errList.AddRange(segList);

		//return
		if (errorsFound)
		{
			return (false, string.Join("\n", errList));
		}
		else if (AmadeusSettings.ResponsesVctOk.Any(s => response.IndexOf(s, StringComparison.OrdinalIgnoreCase) >= 0))
		{
			return (true, string.Join("\n", errList));
		}
		else if (errList.Count == 0)
		{
			return (true, "");
		}

		return (null, string.Join("\n", errList));
	}
}
