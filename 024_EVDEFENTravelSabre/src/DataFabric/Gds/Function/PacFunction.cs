/*
 * Sends the Sabre screen command *PAC through the base command-function machinery, either
 * synchronously or asynchronously, and reports success as a non-null reply. A reply whose text
 * lacks "ACCOUNTING DATA" is treated as an error.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class PacFunction : SabreCommandFunction
	{
		public PacFunction(SabreSession session)
			: base("PAC", GdsFunctionTypeEnum.PAC, session, GdsBookingPartEnum.accounting)
		{
		}

		protected override string GetErrorText(BrivoLio.DataContext context, webservices.sabre.SabreCommandLLSRS reply)
		{
			// The search ignores case. When the phrase is absent, the whole screen response is
			// returned as the error text. Otherwise, building the error text is left to the base
			// class.
			if (reply != null && reply.Response != null && reply.Response.IndexOf("ACCOUNTING DATA", System.StringComparison.OrdinalIgnoreCase) < 0)
				return reply.Response;

			return base.GetErrorText(context, reply);
		}

		protected override webservices.sabre.SabreCommandLLSRS CallService(BrivoLio.DataContext context) => SabreCall(context, "*PAC", webservices.sabre.SabreCommandLLSRQRequestOutput.SCREEN, null);

		protected override System.Threading.Tasks.Task<webservices.sabre.SabreCommandLLSRS> CallServiceAsync(BrivoLio.DataContext context) => SabreCallAsync(context, "*PAC", webservices.sabre.SabreCommandLLSRQRequestOutput.SCREEN, null);

		public bool PAC(BrivoLio.DataContext context)
		{
			// Call returns the parsed reply, and the outcome is reduced to whether any reply came
			// back.
			var answer = Call(context);
			return answer != null;
		}

		public async System.Threading.Tasks.Task<bool> PACAsync(BrivoLio.DataContext context, System.Threading.CancellationToken ct)
		{
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer != null;
		}
	}
}
