/*
 * Displays an electronic ticket with the cryptic WETR*T<ticket>/E entry and checks that the screen
 * belongs to the requested ticket. GetTicketAsync stores the number, runs CallAsync and returns
 * the raw screen text. GetErrorText decides whether a reply is an error and sets WrongTktNo.
 * AnalyzeError reads that flag to ask for a retry.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class TicketScreenFunction : SabreCommandFunction
	{
		public TicketScreenFunction(SabreSession session)
			: base("WETR*T", GdsFunctionTypeEnum.None, session, GdsBookingPartEnum.BothBooking)
		{ }

		protected override AnalyzeErrorResult AnalyzeError(string errorText, SabreCommandLLSRS reply, DataContext context, string errorShortMessage = null, string errorDescription = null)
		{
            // A not-found text is reported as an object missing from the GDS, and a screen for
            // another ticket is retried after 5 seconds. Everything else goes to the base
            // analysis.
            if (errorText != null)
            {
                if (errorText.IndexOf("TICKET/DOCUMENT NOT FOUND IN AIRLINE DATABASE", StringComparison.Ordinal) >= 0)
                {
				    return AnalyzeErrorResult.ReportNoObjectInGds(errorText);
                }
                else if (WrongTktNo)
                {
					return AnalyzeErrorResult.Repeat("Wrong ticket received", TimeSpan.FromSeconds(5));
                }
            }
			return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
		}

		protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
		{
            // Reset on each reply so that an earlier mismatch does not carry over to this one.
            WrongTktNo = false;
			if (reply.Response != null)
			{
				if (reply.Response.IndexOf("ELECTRONIC TICKET RECORD", StringComparison.OrdinalIgnoreCase) >= 0)
				{
					// The requested number is absent from the screen, but it may still belong to a
					// conjunctive set. The header's ticket and conjunction groups are checked with
					// IsTicketNo before the screen is treated as the wrong ticket. A header the
					// regex cannot match is returned as an error without setting WrongTktNo.
					if (reply.Response.IndexOf(_ticketNo, StringComparison.OrdinalIgnoreCase) == -1)
					{
						var m = SabreBackend.SabreTktHeaderRegex().Match(reply.Response);
						if (!m.Success) return reply.Response;
						if (m.Groups["TKT"].Success && m.Groups["CONJ"].Success)
						{
							var coupons = SabreBackend.PrepareConjunctiveNumbersValue(m.Groups["CONJ"].Value);
							if (GdsTicket.IsTicketNo(_ticketNo, m.Groups["TKT"].Value, coupons))
							{
								return null;
							}
						}

                        WrongTktNo = true;
						return reply.Response;
					}
					return null;
				}
				else if (reply.Response.IndexOf("TICKET/DOCUMENT NOT FOUND IN AIRLINE DATABASE", StringComparison.OrdinalIgnoreCase) == -1)
				{
					// Any text that is neither a ticket record nor the not-found message is
					// treated as an error. The not-found text falls through to the base error
					// text.
					return reply.Response;
				}
			}

			return base.GetErrorText(context, reply);
		}

        public bool WrongTktNo { get; private set; }

        /// <summary>
        /// Empty until GetTicketAsync sets it.
        /// </summary>
        private string _ticketNo = "";

		protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
		{
			// For ticket 0011234567890 this sends WETR*T0011234567890/E and logs the call under
			// that name.
			string comm = "WETR*T" + _ticketNo + "/E";

			FunctionName = comm;
			LastSabreCommand = comm;

			return SabreCallAsync(context, comm, SabreCommandLLSRQRequestOutput.Standard);
		}


		public async Task<string> GetTicketAsync(DataContext context, string ticketNo, CancellationToken ct)
        {
            _ticketNo = ticketNo;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer?.Response;
        }
	}
}
