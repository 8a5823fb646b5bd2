/*
 * Sends a Security_SignOut request over the Amadeus session and registers it with the End function
 * type. SignOutAsync puts a new, empty request into _request and then runs the base CallAsync;
 * CallServiceAsync sends that request with headers the session prepares.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
	public class Security_SignOutFunction : AmadeusFunctionBase<Security_SignOutReply1>
	{
		private Security_SignOut _request;

		public Security_SignOutFunction(AmadeusSession session) : base("Security_SignOut", GdsFunctionTypeEnum.End, session)
		{
		}

		protected override Task<Security_SignOutReply1> CallServiceAsync(DataContext context)
		{
			if (ASession == null)
				throw new ApplicationException("_session is not AmadeusSession");
			ASession.PrepareHeaders(context, out var am, out var tifl, out var hus);

			var webService = new AmadeusWebServicesBinding
			{
				Url = AmadeusSession.Backend.BaseUrl + AmadeusSession.Backend.WSAP
			};

			return webService.Security_SignOutAsync(ASession.SessionSoapClient, _request, am, tifl, hus, base.GetLogItem(context));
		}

		/// <summary>
		/// Returns an empty string whatever the reply contains.
		/// </summary>
		protected override string GetErrorText(DataContext context, Security_SignOutReply1 reply)
		{
			var result = "";
			
			return result;
		}

		public async Task<Security_SignOutReply1> SignOutAsync(DataContext context, CancellationToken ct)
		{
			_request = new Security_SignOut();
			var response = await CallAsync(context, ct).ConfigureAwait(false);

			return response;
		}
	}
}
