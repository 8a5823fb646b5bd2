namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function
{
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using BrivoLio;
	using BelbeRix;
	using EVDEFEN.Travel.DataFabric.Gds;
	using EVDEFEN.Travel.MultipleChoice;
	using EVDEFEN.Travel.Travelport.DataFabric.Gds.Message;
	using webservices.travelport;

	/// <summary>
	/// Creates Travelport GDS cryptic session.
	/// </summary>
	public class CreateTerminalSessionFunction : UapiFunctionBase<CreateTerminalSessionRsp>
	{
		private readonly bool _useSpecialCredentials;
		/// <summary>
		/// Cryctic Travelport session timeout in minutes.
		/// </summary>
		public int CrypticSessionTimeout { get; private set; }

		public string HomePcc { get; private set; }

		public string SpecialTargetBranch { get; private set; }

		/// <summary>
		/// Constructor of function.
		/// </summary>
		public CreateTerminalSessionFunction(UapiSessionBase session, bool useSpecialCredentials) :
			base("CreateTerminalSession", GdsFunctionTypeEnum.Read, session)
		{
			_useSpecialCredentials = useSpecialCredentials;
		}

		/// <summary>
		/// Octopus-GDS API call CreateSession.
		/// </summary>
		/// <param name="context">Octopus-GDS user context</param>
		/// <returns>description of session</returns>
		protected override async Task<CreateTerminalSessionRsp> CallServiceAsync(DataContext context)
		{
			// Travelport do not support reconnecting to existing session.
			// Each time a CreateSession call is made a new Cryptic(!) session will be generated.
			var req = new CreateTerminalSessionReq();
			req.Host = _session.GdsCode;
			// Default applies when no override follows; it is stored on the property only and is
			// not sent with the request.
			CrypticSessionTimeout = 100;

			// check settigns for GDS format - if Amadeus cryptic override SessionTimeut
			if (_session.GDSType == GdsEnum.Amadeus || _session.GDSType == GdsEnum.Galileo)
			{
				// Amadeus and Galileo hosts get the longer timeout. The request carries the value
				// times 1000, so 300 is sent as "300000".
				CrypticSessionTimeout = 300;
				req.SessionTimeout = (CrypticSessionTimeout * 1000).ToString();
			}

			// Includes the host code so log entries and error text show which host was targeted.
			FunctionName = "CreateTerminalSession(" + req.Host + ")";
			// Starts from the base PCC and is replaced below only when a special branch was found.
			HomePcc = UapiSession.IPCC;

			// The lookup runs only when the constructor asked for it. A null or blank result falls
			// back to the default credentials.
			SpecialTargetBranch = _useSpecialCredentials
				? await UseSpecialCredentialsAsync(context, _session).ConfigureAwait(false) : null;
			if (!string.IsNullOrWhiteSpace(SpecialTargetBranch))
			{
				req.PrepareRequest(UapiSession, string.Empty, SpecialTargetBranch);
				// After preparing with the special branch, CurrentPCC reflects the branch actually
				// used.
				HomePcc = UapiSession.CurrentPCC;
			}
			else
				req.PrepareRequest(UapiSession);

			var binding = new CreateTerminalSessionServiceBinding
			{
				Url = UapiSession.Backend.BaseUrl + "http://localhost:8080/kestrel/TerminalService".Split('/').Last()
			};
			return await binding.ServiceAsync(UapiSession.SessionSoapClient, req, GetLogItem(context), null, CancellationToken.None).ConfigureAwait(false);
		}

		protected override string GetErrorText(DataContext context, CreateTerminalSessionRsp reply)
		{
			if (reply.ResponseMessage != null && reply.ResponseMessage.Length > 0)
			{
				// Only Error entries become the returned text. Warnings and info are logged but
				// never fail the call.
				var errors = reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType2.Error).ToArray();
				string error = string.Join("\r\n", errors.Select(e => e.Value));
				_logger.Debug("{Name} error message: {Error}", FunctionName, error);
				_logger.Debug("{Name} warning messages: {Warn}", FunctionName, string.Join("\r\n", reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType2.Warning).Select(e => e.Value)));
				_logger.Debug("{Name} info messages: {Info}", FunctionName, string.Join("\r\n", reply.ResponseMessage.Where(rm => rm.Type == ResponseMessageType2.Info).Select(e => e.Value)));
				if (!string.IsNullOrWhiteSpace(error))
					return error;
			}
			// Null means no error was found, including when there are no response messages or only
			// warnings and info.
			return null;
		}

		/// <summary>
		/// Starts new Travelport/Apollo cryptic session and returns token.
		/// </summary>
		/// <param name="context">User context.</param>
		/// <returns>Descriptor of new session.</returns>
		public string CreateSession(DataContext context)
		{
			var answer = Call(context);
			// Null when the call produced no answer.
			return answer?.HostToken.Value;
		}

		/// <summary>
		/// Starts new Travelport/Apollo cryptic session and returns token.
		/// </summary>
		/// <param name="context">User context.</param>
		/// <returns>Descriptor of new session.</returns>
		public async Task<string> CreateSessionAsync(DataContext context, CancellationToken ct)
		{
			var answer = await CallAsync(context, ct).ConfigureAwait(false);
			return answer?.HostToken.Value;
		}
	}
}
