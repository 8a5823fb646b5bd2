/*
 * Turns on a Sabre setting by sending the fixed host command W/ETU¥ON through
 * SabreCommandFunction's SabreCallAsync. EnableEtuAsync sets the command and CallAsync drives
 * CallServiceAsync. GetErrorText treats a response containing "INVALID " as an error.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using webservices.sabre;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class EnableUnusedTicketReportFunction : SabreCommandFunction
	{
		private string _command;

		public EnableUnusedTicketReportFunction(SabreSession session)
			: base("W/ETU¥ON", GdsFunctionTypeEnum.Other, session, GdsBookingPartEnum.All)
		{
		}

		protected override Task<SabreCommandLLSRS> CallServiceAsync(DataContext context)
		{
			FunctionName = _command;
			return SabreCallAsync(context, _command, SabreCommandLLSRQRequestOutput.PlainText, null);
		}

		protected override string GetErrorText(DataContext context, SabreCommandLLSRS reply)
		{
			// The match is ordinal and includes the trailing space, so only the uppercase word
			// followed by a space counts. Any other response goes to the base class's error check.
			if (reply?.Response != null)
			{
				if (reply.Response.IndexOf("INVALID ", StringComparison.Ordinal) >= 0)
					return reply.Response;
			}

			return base.GetErrorText(context, reply);
		}

		public async Task<bool> EnableEtuAsync(DataContext context, CancellationToken ct)
		{
			_command = "W/ETU¥ON";
			SabreCommandLLSRS answer = await CallAsync(context, ct).ConfigureAwait(false);
			// Only a null reply counts as failure here; the response text is not checked.
			return answer != null;
		}

	}
}
