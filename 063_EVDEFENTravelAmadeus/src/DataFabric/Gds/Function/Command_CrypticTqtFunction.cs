/*
 * Reads one TST's creation details with the Amadeus TQT/T cryptic command.
 * ReadTstCreationCommandAsync stores the requested number in _tstNumber, and CallAsync sends the
 * request built by CallServiceAsync. The static ParseAnswer then turns the reply text into a
 * ParseResult holding the tattoo, creation command, creation date and passenger entries.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public partial class Command_CrypticTqtFunction : AmadeusFunctionBase<Command_CrypticReply>
{
	private string _tstNumber;

	public Command_CrypticTqtFunction(AmadeusSession session) : base("Command_CrypticTqtFunction", GdsFunctionTypeEnum.None, session)
	{
	}

	protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
	{
			// A null _tstNumber leaves the command as TQT/T with nothing after it.
			FunctionName = "TQT/T" + _tstNumber;

			// Request body
			var requestBody = new Command_Cryptic()
			{
				messageAction = new Command_CrypticMessageAction()
				{
					messageFunctionDetails = new Command_CrypticMessageActionMessageFunctionDetails()
					{
						messageFunction = "F"
					}
				},
				longTextString = new Command_CrypticLongTextString()
				{
					textStringDetails = FunctionName
				}
			};

			if (this.ASession == null)
				throw new System.ApplicationException("_session is not AmadeusSession");

			var serviceClient = new AmadeusWebServicesBinding
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};
			ASession.PrepareHeaders(context, out var sessionHeaders, out var tflHeader, out var securityHeader);
			return serviceClient.Command_CrypticAsync(ASession.SessionSoapClient, requestBody, sessionHeaders, tflHeader, securityHeader, GetLogItem(context));
	}

	/// <summary>
	/// Reply text containing /$T, which also covers /$TST, counts as success (null) in any letter
	/// case. No text gives 'unknown error', and any other text is the error.
	/// </summary>
	protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
	{
			const string cMSG = "/$T";
			const string cTMSG = "/$TST";
			var text = reply?.longTextString?.textStringDetails;
			if (text == null)
				return "unknown error";
			if ((text.IndexOf(cTMSG, StringComparison.OrdinalIgnoreCase) >= 0)
				|| (text.IndexOf(cMSG, StringComparison.OrdinalIgnoreCase) >= 0))
			{
				return null;
			}

			return text;
	}

	public async Task<ParseResult> ReadTstCreationCommandAsync(
		DataContext context,
		string tstNumber,
		CancellationToken ct
	)
	{
		_tstNumber = tstNumber;
		var answer = await CallAsync(context, ct).ConfigureAwait(false);

		// A null reply gives null text and therefore a null result.
		return ParseAnswer(answer?.longTextString.textStringDetails);
	}

	public record ParseResult(string Tattoo, string CreationCommand, DateTime? CreationDate, string[] Paxes);


	/// <summary>
	/// Walks the lines through states. State 0 waits for a line starting with /$TST and reads the
	/// date and number from it. State 1 waits for the first line starting with F and keeps it,
	/// trimmed, as the command. State 2 collects the following lines that start with two spaces,
	/// and the first other line ends collection. Returns null unless both tattoo and command were
	/// found; the date may stay null and the passenger array empty.
	/// </summary>
	public static ParseResult ParseAnswer(string text)
	{
			if (string.IsNullOrWhiteSpace(text))
				return null;

			var lines = text.Split('\n');
			var tattoo = string.Empty;
			string creationCommand = null;
			DateTime? creationDate = null;
			var paxes = new List<string>();
			var state = 0;

			foreach (var line in lines)
			{
				switch (state)
				{
					case 0:
					{
						if (!line.StartsWith("/$TST", StringComparison.Ordinal))
							continue;
						state++;

						var m = TstCreationDateRegex().Match(line);
						if (m.Success)
						{
							var cd = AmadeusDateHelper.GetDateTime(m.Groups["date"].Value, null, true, null);
							// DateTime.MinValue from the helper means no usable date, so
							// CreationDate stays null.
							if (cd != DateTime.MinValue)
							{
								creationDate = cd;
							}
						}
						m = TstNumberRegex().Match(line);
						if (m.Success)
						{
							if (int.TryParse(m.Groups["number"].Value, out var t))
							{
								// The round trip through int drops leading zeros, so /$TST00012
								// gives tattoo 12.
								tattoo = t.ToString();
							}
						}
						break;
					}
					case 1:
					{
						if (!line.StartsWith('F'))
							continue;
						state++;

						creationCommand = line.Trim();
						break;
					}
					case 2:
					{
						if (!line.StartsWith("  "))
						{
							state++;
							break;
						}

						// Entries are split on runs of three spaces and trimmed, so '  1.AAA/B
						// 2.CCC/D' adds 1.AAA/B and 2.CCC/D.
						paxes.AddRange(line.Split("   ", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries));
						break;
					}
					default:
						break;
				}
			}

			if (string.IsNullOrEmpty(tattoo) || creationCommand == null)
				return null;

			return new ParseResult(
				Tattoo: tattoo,
				CreationCommand: creationCommand,
				CreationDate: creationDate,
				Paxes: paxes.ToArray()
			);
	}

	/// <summary>
	/// Matches a slash, a two-digit day, a month abbreviation and a space, such as /15MAR.
	/// </summary>
	[GeneratedRegex(@"/(?<date>\d\d(JAN|FEB|MAR|APR|MAY|JUN|JUL|AUG|SEP|OCT|NOV|DEC)) ")]
	private static partial Regex TstCreationDateRegex();

	[GeneratedRegex(@"/\$TST(?<number>\d+) ")]
	private static partial Regex TstNumberRegex();
}
