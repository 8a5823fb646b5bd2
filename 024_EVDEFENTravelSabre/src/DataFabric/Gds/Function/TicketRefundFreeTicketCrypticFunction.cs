/*
 * Refunds a ticket through the cryptic WETRR entry, which Sabre answers first with a confirmation
 * prompt and then, when repeated, with the result. RefundAsync first displays the ticket with
 * TicketScreenFunction. It then sends WETRR twice through CallAsync, which reaches
 * CallServiceAsync with the command held in _command.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using BrivoLio;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Sabre.History;
using EVDEFEN.Travel.DataFabric.Gds;

using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class TicketRefundFreeTicketCrypticFunction : SabreCommandFunction
	{
		private TicketToRefund _toRefund;

		private string _command;

		public TicketRefundFreeTicketCrypticFunction(SabreSession session, TicketToRefund toRefund)
			 : base("WETRR", GdsFunctionTypeEnum.GdsScreen, session, GdsBookingPartEnum.TicketingPart)
		{
			_toRefund = toRefund;
		}

		protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
		{
			return SabreCallAsync(context, _command, SabreCommandLLSRQRequestOutput.Standard);
		}

		public async Task<bool> RefundAsync(DataContext context, CancellationToken ct)
		{
			string ticketNo = _toRefund.TicketNo;

			// Display the ticket screen first: WETR*T0011234567890/E
			TicketScreenFunction tsrn = new TicketScreenFunction(SabreGdsSession);
			string tsresp = await tsrn.GetTicketAsync(context, ticketNo, ct).ConfigureAwait(false);
			// A blank ticket display stops the refund before any WETRR is sent, leaving Error
			// untouched.
			if (string.IsNullOrWhiteSpace(tsresp)) return false;

			// Command
			FunctionName = "WETRR (" + ticketNo + ")";
			// The same command is sent both times; the second send is the confirmation.
			_command = "WETRR";

			// First refund screen
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			if (answer?.Response == null) return false;

			// We are waiting for the confirmation. REENT IF THIS TKT NBR IS TO BE REFUNDED
			if (answer.Response.IndexOf("REENT IF THIS TKT NBR IS TO BE REFUNDED", StringComparison.Ordinal) == -1 || answer.Response.IndexOf(ticketNo, StringComparison.Ordinal) == -1)
			{
				// The first reply must contain both the confirmation prompt and this ticket's
				// number; otherwise the screen text becomes the error.
				SabreGdsSession.SetLastCommandError(_command, AnalyzeErrorResult.NoRepeat(answer.Response, null, null));
				_toRefund.Error = answer.Response;
				return false;
			}

			// Repeat the request after confirmation
			FunctionName = "WETRR (" + ticketNo + ") repeat";

			answer = await CallAsync(context, ct).ConfigureAwait(false);
			// A missing second reply returns false without setting Error.
			if (answer?.Response == null) return false;

			// If there is an unsuccessful answer
			if (answer.Response.IndexOf("ETR REFUND PROCESSED", StringComparison.Ordinal) == -1)
			{
				// Only a reply containing ETR REFUND PROCESSED counts as success. Refunded on the
				// TicketToRefund is not set here, so the caller goes by the returned bool.
				SabreGdsSession.SetLastCommandError(_command, AnalyzeErrorResult.NoRepeat(answer.Response, null, null));
				_toRefund.Error = answer.Response;
				return false;
			}

			// If there is a successful response
			return true;
		}
	}
}
