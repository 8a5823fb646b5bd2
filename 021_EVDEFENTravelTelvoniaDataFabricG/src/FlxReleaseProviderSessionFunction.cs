/*
 * Releases a provider session on the Telvonia service by sending a ReleaseProviderSession SOAP
 * message. ReleaseProviderSessionAsync adds the PCC and optional context to FunctionName, copies
 * FlxSessionContext into the request's Context, and calls the inherited CallAsync.
 * CallServiceAsync then wraps the request and a message header in a SOAP envelope and sends it
 * with the session's SOAP client, passing "ReleaseProviderSession" as the action argument. No
 * generated binding is used; the response body is read directly as ReleaseProviderSessionResponse.
 */
using System.Threading.Tasks;
using Serilog;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class FlxReleaseProviderSessionFunction : FlxFunctionBase<SoapWebServices.Telvonia.JallaNex.ReleaseProviderSessionResponse>
    {
        /// <summary>
        /// Created once in the constructor; ReleaseProviderSessionAsync fills its Context on every
        /// call.
        /// </summary>
        private ReleaseProviderSession _request;

        public override bool IsDncSafe => true;
        
        public FlxReleaseProviderSessionFunction(TelvoniaSession session) : base("ReleaseSessionRQ",
            "ReleaseProviderSession",
            "FlxGetProviderSessionService", GdsFunctionTypeEnum.Normal, session)
        {
            _request = new ReleaseProviderSession();
        }

        protected override async Task<ReleaseProviderSessionResponse> CallServiceAsync(DataContext context)
        {
            if (session == null) throw new ApplicationException("_session is not TelvoniaSession");
            
            // The header helper returns a single header, and WithHeaders takes it in an array.
            var headers = new[] { GetMessageHeader() };

            var requestEnvelope = SoapEnvelope
                .Prepare()
                .Body(_request)
                .WithHeaders(headers);

            var responseEnvelope = await RealGdsSession.SessionSoapClient.SendAsync(
                    this._credentials.BaseUrl,
                    "ReleaseProviderSession",
                    requestEnvelope,
                    GetLogItem(context),
                    this._credentials
                )
                .ConfigureAwait(false); // Do not capture the current context

            // The envelope body is deserialized as ReleaseProviderSessionResponse and returned
            // whole.
            var ftxTransResult = responseEnvelope.Body<ReleaseProviderSessionResponse>();

            return ftxTransResult;
        }

        public async Task<ReleaseProviderSessionResponse> ReleaseProviderSessionAsync(DataContext context,
            CancellationToken ct)
        {
            // Appending (PCC=xx) for easier filtering of logs
            string contextInfo = FlxSessionContext == null ? null : ", CTX=" + FlxSessionContext;
            FunctionName = FunctionName + " (PCC=" + _session?.CurrentPCC + contextInfo + ")";

            // This must be set before CallAsync, because CallServiceAsync sends _request as it
            // stands; a null FlxSessionContext leaves Context null.
            this._request.Context = this.FlxSessionContext;

            var answer = await this.CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }
    }
}
