/*
 * Sends the F*Q terminal command through the base class and, when at least one line comes back,
 * passes those lines with the same context and token to a CrypticMrFunction built on this session,
 * returning its LoadFullAnswer result. The sync and async methods follow the same path.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
	public class CrypticFqDetailsFunction : CrypticFunctionBase
	{
		public CrypticFqDetailsFunction(GalileoSession session)
			: base("F*Q", GdsFunctionTypeEnum.General, session, true)
		{
		}

		/// <summary>
		/// No reply ever produces error text here, whatever the response holds.
		/// </summary>
		protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
		{
			return null;
		}

		public string[] GetDetails(DataContext context, string sessionToken)
		{
			var response = CallTerminalCommand(context, sessionToken, "F*Q");

			// A null or empty response is returned unchanged, with no follow-up call.
			if (response?.Length > 0)
			{
				var r = new CrypticMrFunction((GalileoSession)UapiSession);
				response = r.LoadFullAnswer(response, context, sessionToken);
			}

			return response;
		}

		public async Task<string[]> GetDetailsAsync(DataContext context, string sessionToken, CancellationToken ct)
		{
			string[] response = await CallTerminalCommandAsync(context, sessionToken, "F*Q", ct).ConfigureAwait(false);

			if (response?.Length > 0)
			{
				var r = new CrypticMrFunction((GalileoSession)UapiSession);
				response = await r.LoadFullAnswerAsync(response, context, sessionToken, ct).ConfigureAwait(false);
			}

			return response;
		}
	}
}
