/*
 * Opens a provider session by sending an empty GetProviderSession body with the FLX
 * TransactionControl header directly through the session's SOAP client, not through a generated
 * binding. It returns the deserialized response body. The class is marked NDC-safe, so it runs
 * even when the credentials set DoNotUseFlx. GetProviderSessionAsync labels the function with the
 * PCC and defers to the inherited CallAsync.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using SoapWebServices.Telvonia.JallaNex;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public class FlxGetProviderSessionFunction : FlxFunctionBase<GetProviderSessionResponse>
    {
        public override bool IsDncSafe => true;

        public FlxGetProviderSessionFunction(TelvoniaSession session) : base("GetSessionRQ", "GetProviderSession",
            "FlxGetProviderSessionService", GdsFunctionTypeEnum.ReadInformation, session,
            bookChangedPart: GdsBookingPartEnum.CommonAll)
        {
        }

        #region Call Service

        protected override async Task<GetProviderSessionResponse> CallServiceAsync(DataContext context)
        {
            var request = new GetProviderSession();
            if (!(_session is TelvoniaSession session))
                throw new ApplicationException($"_session is not {nameof(TelvoniaSession)}");
            
            var headers = new SoapHeader[]
            {
                GetMessageHeader()
            };
            // The envelope holds the empty request body and the single header. It is sent with the
            // action name "GetProviderSession" to the credentials' BaseUrl.
            var requestEnvelope = SoapEnvelope.Prepare().Body(request).WithHeaders(headers);
            var responseEnvelope = await RealGdsSession.SessionSoapClient.SendAsync(_credentials.BaseUrl,
                "GetProviderSession", requestEnvelope, GetLogItem(context), _credentials).NoCtx();
            // The typed reply is read from the response body and returned as the answer.
            var ftxTransResult = responseEnvelope.Body<GetProviderSessionResponse>();
            return ftxTransResult;
        }

        #endregion Call Service
        
        public async Task<GetProviderSessionResponse> GetProviderSessionAsync(DataContext context, 
            CancellationToken ct)
        {
            // Each call appends another "(PCC=...)" suffix to the current name.
            FunctionName = $"{FunctionName} (PCC={_session?.CurrentPCC})";

            var answer = await CallAsync(context, ct).NoCtx();
            return answer;
        }
    }
}
