using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
	public class Command_CrypticGetOfficeInfo : AmadeusFunctionBase<Command_CrypticReply>
	{
		public Command_CrypticGetOfficeInfo(AmadeusSession session) : base("Command_Cryptic_PV", GdsFunctionTypeEnum.Read, session)
		{

		}

		protected override string GetErrorText(DataContext context, Command_CrypticReply reply)
		{
			var text = reply?.longTextString?.textStringDetails;
			if (text != null)
			{
				// Only a reply holding "PV OFFICE PROFILE" counts as success, and any other text
				// is returned as the error.
				if (text.IndexOf("PV OFFICE PROFILE", StringComparison.OrdinalIgnoreCase) >= 0) return null;
				return text;
			}
			return "unknown error";
		}

		protected override AnalyzeErrorResult AnalyzeError(string errorText, Command_CrypticReply reply, DataContext context,
			string errorShortMessage = null, string errorDescription = null)
		{
			// Errors that the base would retry at once (zero delay) are turned into no-retry
			// results. Delayed retries and non-error results pass through unchanged.
			var result = base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
			// For some cryptic commands Amxxx result in immediate retries which is not desired. This removes immediate retry.
			// Longer error handling (different error code) should be added to EVDEFEN.Travel.Amadeus.json for immediate retry only after pause (typically 10-15 minutes)
			// Extended error handling needed also for same error code used in different situations - here (probably not very   effective) handling should be
			// handled by regEx in SR2k+ section of EVDEFEN.Travel.Amadeus.json file
			if (result.Delay == TimeSpan.Zero && result.ErrorResult == AnalyzeErrorResultEnum.Error)
			{
				return AnalyzeErrorResult.NoRepeat(result.ErrorMsg, result.ErrorShortMsg);
			}
			return result;
		}

		/// <summary>
		/// Set by ReadOfficeInfoAsync before every call, so a call without an organization clears
		/// the value left by an earlier one.
		/// </summary>
		private string _organizationId;

		protected override Task<Command_CrypticReply> CallServiceAsync(DataContext context)
		{
			webservices.amadeus.Command_Cryptic command_Cryptic = new webservices.amadeus.Command_Cryptic()
			{
				messageAction = new Command_CrypticMessageAction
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

			if (ASession == null) throw new ApplicationException("_session is not AmadeusSession");

			var binding = new AmadeusWebServicesBinding()
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};

			webservices.amadeus.Session sessionHeader;
			webservices.amadeus.TransactionFlowLink transactionFlowLink;
			webservices.amadeus.AMA_SecurityHostedUser securityHostedUser;
			ASession.PrepareHeaders(context, out sessionHeader, out transactionFlowLink, out securityHostedUser);

			// Change organization if requested
			if (!string.IsNullOrWhiteSpace(_organizationId))
			{
				// Overwrites the company name in the hosted-user header only for this request, and
				// only when that header exists.
				if (securityHostedUser != null) securityHostedUser.UserID.RequestorID.CompanyName.Value = _organizationId;
			}

			return binding.Command_CrypticAsync(
				ASession.SessionSoapClient, command_Cryptic, sessionHeader, transactionFlowLink, securityHostedUser, GetLogItem(context));
		}

		public async Task<AmadeusOfficeInfo> ReadOfficeInfoAsync(DataContext context, CancellationToken ct, string organizationId = null)
		{
			FunctionName = "PV";
			_organizationId = organizationId;
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return Parse(answer?.longTextString.textStringDetails);
		}

		/// <summary>
		/// Parses Amadeus PV entry answer
		/// </summary>
		/// 			<longTextString>
		///    <textStringDetails> PV PROFILE
		///AMADEUS OFFICE ID       - 
		///AMID                    - 
		///IATA NUMBER             - 
		///OFFICE NAME             - 
		///LOCATION &amp; CONTACT INFO - 
		///BILLING &amp; DELIVERY      - 
		///COMMISSION              - 
		///ICS/ADDITIONAL INFO     - 
		///ISS OFFICES             - 
		///OPERATING UNIT          - 
		///REMARKS                 - 
		///OFFICE PROFILE OPTIONS
		///-B/?  -BN/?  -C/?  -CH/?  -CON/?  -CS/?  -D/?  -DEL/?  
		///-ES/?  -EU/?  -F/?  -H/?  -IC/? 	 -I/? 	     -ISS/?
		///-O/?	 -OP/?	 -P/? 	 -R/?	   -RI/? 	   -RM/?  -SV/?
		///-T/?	 -V/?	 -FC/? 	 -OD/?	   -RD/?</textStringDetails>
		///		</longTextString>
		private static readonly Regex FirstLineRegex = new Regex(@"^AMADEUS OFFICE ID\s+- (?<OID>\w+)\s+AMID - (?<AMID>\d+)", RegexOptions.Multiline | RegexOptions.Compiled);
		/// <summary>
		/// The IATA and office-name lines are optional and give null when absent. Both are matched
		/// with Multiline anywhere in the text, and each must start its line with its prefix.
		/// </summary>
		private static readonly Regex IataLineRegex = new Regex(@"^CIN\*IATA NUMBER\s+- (?<iata>\d+)", RegexOptions.Multiline | RegexOptions.Compiled);
		private static readonly Regex OfficeLineRegex = new Regex(@"^NAM\*OFFICE NAME\s+- (?<office>.+)$", RegexOptions.Multiline | RegexOptions.Compiled);
		/// <summary>
		/// Returns null unless the office ID and AMID line is found. The office name is trimmed and
		/// runs to the end of its line.
		/// </summary>
		private static AmadeusOfficeInfo Parse(string text)
		{
			if (string.IsNullOrWhiteSpace(text)) return null;
			var match = FirstLineRegex.Match(text);
			if (match.Success)
			{
				var oid = match.Groups["OID"].Value;
				var amId = match.Groups["AMID"].Value;
				match = IataLineRegex.Match(text);
				var iata = match.Success ? match.Groups["iata"].Value : null;
				match = OfficeLineRegex.Match(text);
				var office = match.Success ? match.Groups["office"].Value.Trim() : null;
				return new AmadeusOfficeInfo(oid, amId, iata, office);
			}
			return null;
		}
	}
}
