/*
 * Fetches one EMD from Sabre by its number. GetEmdAsync stores the number and a label, then the
 * base class's CallAsync runs CallServiceAsync to send the EMD_Display request. GetErrorText takes
 * the errors and the echoed host command from the reply.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using webservices.sabre;

using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds.Function
{
	public class EMD_DisplayFunction : SabreFunctionBase<EMD_DisplayRS>
	{
		private string _number;

		public EMD_DisplayFunction(SabreSession session)
			: base("EMD_Display", "EMD_DisplayLLSRQ", GdsFunctionTypeEnum.Other, session, GdsBookingPartEnum.All)
		{
		}

		protected override Task<EMD_DisplayRS> CallServiceAsync(DataContext context)
		{
			// ReturnHostCommand asks Sabre to echo the host command it ran, which GetErrorText
			// later copies into LastSabreCommand.
			EMD_DisplayRQ request = new EMD_DisplayRQ
			{
				ReturnHostCommandSpecified = true,
				ReturnHostCommand = true,
				EMD_Number = _number
			};
			if (SabreGdsSession == null) throw new ApplicationException("_session is not SabreSession");
			EMD_DisplaySoapBinding sabreService = new EMD_DisplaySoapBinding
			{
				Url = SabreSession.Backend.BaseUrl
			};
			return sabreService.EMD_DisplayRQAsync(SabreGdsSession.SessionSoapClient, request, GetMessageHeader(), SabreGdsSession.GetSecurityHeader(), GetLogItem(context), null, System.Threading.CancellationToken.None);
		}

		protected override string GetErrorText(DataContext context, EMD_DisplayRS reply)
		{
			LastSabreCommand = GetHostCommand(reply?.ApplicationResults as ApplicationResults);
			return GetErrors(reply?.ApplicationResults);
		}

		public Task<EMD_DisplayRS> GetEmdAsync(DataContext context, string emdNumber, CancellationToken ct)
		{
			FunctionName = "EMD_Display(" + emdNumber + ")";
			// The number must be stored before CallAsync, because CallServiceAsync reads _number
			// when it builds the request.
			_number = emdNumber;
			return CallAsync(context, ct);
		}
	}
}
