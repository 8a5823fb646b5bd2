/*
 * Runs a ticket exchange on a terminal session. Exchange sends an HB…:FEX command, then loops.
 * Each time a carrier asks for DOB data, it adds that data and resends. On a simultaneous change,
 * it reloads the booking once and resends. It then answers the returned form with a fill-in
 * command built from the form's own lines, and a second time if a >$TP form follows.
 * OnGetErrorText lets the prompts this flow expects through as non-errors.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Threading;
	using System.Threading.Tasks;
	using BrivoLio;
	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;


	public class CrypticExchangeTicketFunction : CrypticFunctionBase
	{
		/// <summary>
		/// The '#' in the default command is where Exchange puts the pricing number; Exchange
		/// replaces FunctionName before sending anything.
		/// </summary>
		public CrypticExchangeTicketFunction(UapiSessionBase session) : base("HB#:FEX", GdsFunctionTypeEnum.Booking, session)
		{
		}

		/// <summary>
		/// Expected prompts and confirmations yield null, meaning no error text. Any other reply
		/// returns its lines joined with CRLF, and a null response gives "No response".
		/// </summary>
		protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
		{
			if (response?.TerminalCommandResponse.Text.Any(x => x.StartsWith(" *")) ?? false) 
			{
				// OK ON ELECTRONIC DOCUMENT ISSUANCE !!! {PNR Updated}
				return null;
			}
			else if (response?.TerminalCommandResponse.Text.Any(x => x.IndexOf("SIMULT CHGS TO PNR", StringComparison.InvariantCultureIgnoreCase) >= 0) ?? false) 
			{
				// o.k. SIMULT CHGS TO PNR - TRY AGAIN
				return null;
			}
			else if (response?.TerminalCommandResponse.Text.Any(x => x.StartsWith(">$EX")) == true || response?.TerminalCommandResponse.Text.Any(x => x.StartsWith(">$TP")) == true)
			{
				// May return all or part of: 
				//>
				//- REFUND TICKET NUMBER:                 _
				//- REISSUE TICKET NUMBER:                6572127178
				//*F:S620 6572127178  M                                           A5/X/X/X.X/X/1/ / /_
				//- PASSENGER TYPE:                       _
				//- REFUND WITHOUT REISSUE:               _
				//- CLNCPN/TXN/EMD:                       _
				//- TICKET VALIDATING CARRIER:            _
				//- EMD SUPPORT INDICATOR:                _
				//- PREPAID AUTOMATED REFUND INDICATOR:   _
				//- PREPAID MCO FEE/VALUE:                _
				//>$TPS6                      S2
				//- COM                                 _
				//- TOC                                 _
				//- EXC                                 _
				//- TF                                  *
				//
				//993 AIRLINE USAGE REQUIRED FOR REFUND
				// THIS ITIN INCLUDES TF; RECALCULATE FARE IF EXCHANGE TICKET
				return null;
			}
			else if (response?.TerminalCommandResponse.Text.Any(x => x.IndexOf("ELECTRONIC MESSAGE DELIVERED", StringComparison.InvariantCultureIgnoreCase) >= 0) ?? false)
			{
				// Exchange requires this text as the first line of its final reply to report
				// success.
				return null;
			}
			else if (response?.TerminalCommandResponse.Text.Any(x => x.IndexOf("NAME/DOB/GENDER REQ IN SSRDOCS FOR", StringComparison.InvariantCultureIgnoreCase) >= 0) ?? false)
			{
				// Exchange answers this prompt by adding DOCS data for the named carrier and
				// resending.
				return null;
			}
			else return string.Join("\r\n", response?.TerminalCommandResponse.Text ?? new[] { "No response" });
		}

		/// <summary>
		/// A REBUILD FARE QUOTE text and any other non-blank text both give NoRepeat with that
		/// text. Only null or blank text, as returned for the accepted replies above, gives Ok.
		/// </summary>
		protected override AnalyzeErrorResult AnalyzeError(string errorText, webservices.travelport.TerminalRsp reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
			if ( errorText?.IndexOf("REBUILD FARE QUOTE", StringComparison.OrdinalIgnoreCase) >=0 )
			{
				return AnalyzeErrorResult.NoRepeat(errorText);
			}
			else if (string.IsNullOrWhiteSpace(errorText))
			{
				// No response text in visible, so maybe no error at all
				return AnalyzeErrorResult.Ok();
			}
			else
			{
				return AnalyzeErrorResult.NoRepeat(errorText);
			}

		}


		/// <summary>
		/// Returns false in these cases: the carrier code is unreadable or repeated, adding DOB
		/// data fails, the reload fails, a second simultaneous change occurs, the screen is empty,
		/// or the final first line is not ELECTRONIC MESSAGE DELIVERED.
		/// </summary>
		public async Task<bool> Exchange(DataContext context, GdsBooking book, GdsPassenger pax, string sessionToken, string pricingNumber, string ticketNumber, CancellationToken ct)
		{
			// For example, pricing number 2 and ticket 1234 give HB2:FEX1234.
			FunctionName = "HB" + pricingNumber + ":FEX" + ticketNumber;
			
			
			// Carriers already given DOB data. A carrier asking a second time returns false, so
			// the loop cannot repeat forever.
			List<string> ccAdded = new List<string>();
			bool reloaded = false;

			string[] lines;
			while (true)
			{
				lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);

				if (lines != null && lines.Any(x => x.IndexOf("NAME/DOB/GENDER REQ IN SSRDOCS FOR", StringComparison.InvariantCulture) >= 0))
				{
					string outStr = String.Join(" ", lines);
					// The cc group holds the two word characters after the prompt; an empty value
					// means no code could be read.
					string cc = DobCarrierRegEx.Match(outStr).Groups["cc"].Value;
					if (string.IsNullOrWhiteSpace(cc) || ccAdded.Contains(cc))
						return false;

					CrypticAddDocsSsrFunction addInfoFunction = new CrypticAddDocsSsrFunction(UapiSession);
					// The passenger index is cut at its first '.', so "1.1" becomes "1". Gender
					// maps to M, F, or '_' for any other value.
					if (!(await addInfoFunction.AddDobInfo(context, sessionToken, cc, pax.PaxIndexCryptic.IndexOf('.') >= 0 ? pax.PaxIndexCryptic.Substring(0, pax.PaxIndexCryptic.IndexOf('.')) : pax.PaxIndexCryptic,
						pax.PersonInfo.Birthday, pax.PersonInfo.Sex == SexEnum.Male ? 'M' : pax.PersonInfo.Sex == SexEnum.Female ? 'F' : '_', pax.PersonInfo.FirstName, pax.PersonInfo.FamilyName, pax.PersonInfo.IsHolder, ct).ConfigureAwait(false)))
					{
						return false;
					}

					// FunctionName is swapped for T:OK and then restored, so the next loop pass
					// resends the exchange command.
					var oldFunctionName = FunctionName;
					FunctionName = "T:OK";
					await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
					FunctionName = oldFunctionName;

					ccAdded.Add(cc);
				}
				else if (lines?.Any(x => x.IndexOf("SIMULT CHGS TO PNR", StringComparison.InvariantCulture) >= 0) == true)
				{
					// Reload booking, if the message is shown; a second simultaneous change ends
					// the loop with false, so it cannot repeat forever.
					if (reloaded || !await UapiSession.CrypticSession.LoadBookingAsync(context, book.PNR, true, book, ct).ConfigureAwait(false))
						return false;

					// After the booking reloads, the loop resends the exchange command.
					reloaded = true;
					continue;
				}
				else break;
			}
			// Without a non-blank first line there is no form to fill in.
			if (lines == null || !lines.Any() || string.IsNullOrWhiteSpace(lines[0]))
				return false;

			FunctionName = CreateFillInCommandFromResponse(lines);

			// Fill in the missing information
			lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			// A reply starting with >$TP is a further form, which is filled in and sent the same
			// way once more.
			if (lines?.Any() == true && lines.First().StartsWith(">$TP"))
			{
				FunctionName = CreateFillInCommandFromResponse(lines);
				lines = await CallTerminalCommandAsync(context, sessionToken, FunctionName, ct).ConfigureAwait(false);
			}

			if (lines == null || lines.FirstOrDefault()?.StartsWith("ELECTRONIC MESSAGE DELIVERED") != true)
				return false;

			return true;
		}

		/// <summary>
		/// Concatenates each response line as a fixed-width field with no separators, so the form
		/// comes back as a single command string.
		/// </summary>
		private string CreateFillInCommandFromResponse(string[] lines)
		{
			StringBuilder fillIn = new StringBuilder();

			// Ordinary lines are padded before '>' is trimmed, so ">$TPS6" becomes a 63-character
			// field.
			foreach (var cs in lines)
			{
				// Ignore '><'
				if (cs.Equals("><", StringComparison.OrdinalIgnoreCase))
					continue;

				// Blank commission dots become 0.00/ and "EVEN;." becomes "EVEN;X"; these lines
				// keep any leading '>'.
				if (Regex.IsMatch(cs, @"COMM;\.\.\.\.\."))
				{
					fillIn.Append(cs.Replace("COMM;.....", "COMM;0.00/").
						Replace("EVEN;.", "EVEN;X").PadRight(64, ' '));
				}
				else
					fillIn.Append(cs.PadRight(64, ' ').TrimStart('>'));
			}
			return fillIn.ToString();
		}

		/// <summary>
		/// Built once under a lock, with the null check repeated inside it, so concurrent first
		/// callers share one compiled instance.
		/// </summary>
		public static Regex DobCarrierRegEx
		{
			get
			{
				if (_dobCarrierRegEx == null)
				{
					lock (_dobCarrierRegExLock)
					{
						if (_dobCarrierRegEx == null)
						{
							_dobCarrierRegEx = new Regex(@"NAME\/DOB\/GENDER REQ IN SSRDOCS FOR (?<cc>\w\w)", RegexOptions.Compiled);
						}
					}
				}
				return _dobCarrierRegEx;
			}
		}
		static Regex _dobCarrierRegEx = null;
		static object _dobCarrierRegExLock = new ();
	}
}
