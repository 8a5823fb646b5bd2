/*
 * Sends the "0A" terminal command, expands the reply with CrypticMrFunction, then parses it into
 * segment states with CrypticReadItineraryFunction.ProcessResponse. A null reply, or a parse
 * failure other than cancellation, yields null.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
    public class CrypticAddArnkFunction : CrypticFunctionBase
    {
        public CrypticAddArnkFunction(UapiSessionBase session, CrypticSessionBase crypticSession = null) :
            base("0A", GdsFunctionTypeEnum.Booking, session, crypticSession: crypticSession) { }

        protected override string OnGetErrorText(webservices.travelport.TerminalRsp response)
        {
            return null;
        }

        public async Task<CrypticSegmentState[]> AddArunkSegmentAsync(DataContext context, String sessionToken, CancellationToken ct)
        {
            var response = await CallTerminalCommandAsync(context, sessionToken, "0A", ct).ConfigureAwait(false);

            if (response == null)
                return null;

            // The cast throws InvalidCastException if _session is not a GalileoSession.
            var mrFunc = new CrypticMrFunction((GalileoSession)_session);
            // Reuses the first call's context, token and cancellation, and replaces response with
            // what it returns.
            response = await mrFunc.LoadFullAnswerAsync(response, context, sessionToken, ct).ConfigureAwait(false);

            CrypticSegmentState[] segmentStates = null;
            try
            {
                segmentStates = CrypticReadItineraryFunction.ProcessResponse(response);
            }
            catch (OperationCanceledException)
            {
                // Cancellation is rethrown so callers see it, while other parse errors are only
                // logged.
                throw;
            }
            catch (Exception e)
            {
                _logger.Error(e, "AnalyzeResponse (SegmentStates)");
            }

            return segmentStates;
        }

    }
}
