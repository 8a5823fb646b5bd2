/*
 * Discards a reservation workbench on the air service by sending a DELETE for its identifier, and
 * decides how failed attempts are retried. AirWorkbenchIgnoreAsync stores the identifier in Csp
 * and then runs the base class's CallAsync. CallServiceAsync reads Csp.WorkbenchID when it builds
 * the request, so the identifier has to be set before CallAsync starts. Because the DELETE returns
 * no body, success is reported as an empty DummyResult.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;
using BrivoLio;
using Microsoft.Kiota.Abstractions;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirWorkbenchIgnoreFunction : AirFunctionBase<AirWorkbenchIgnoreFunction.DummyResult, DefaultQueryParameters, AirWorkbenchIgnoreFunction.CallServiceParams>
    {
        public AirWorkbenchIgnoreFunction(TravelportJsonAirSession session) : base("WorkbenchIgnore", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Create, session)
        {
        }

        protected override async Task<DummyResult?> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            try
            {
                await apiClient.Air.Book.Session.Reservationworkbench[Csp.WorkbenchID].DeleteAsync(requestConfiguration).ConfigureAwait(false);
                // The DELETE yields no content, so a new DummyResult is what stands for a
                // successful call.
                return new DummyResult();
            }
            catch (Exception)
            {
                throw;
            }
        }

        public class CallServiceParams
        {
            public string? WorkbenchID { get; set; }
        }

        public async Task<FunctionResultEx<DummyResult>> AirWorkbenchIgnoreAsync(DataContext context, string workbenchId, CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }

        /// <summary>
        /// DummyResult has no nested response to unwrap, so the instance itself is handed back as
        /// the base response.
        /// </summary>
        protected override BaseResponse? GetBaseResponse(DummyResult answer) => answer;

        protected override Travel.DataFabric.Gds.AnalyzeErrorResult AnalyzeError(string errorText, FunctionResultEx<DummyResult>? reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
        {
            if (reply != null)
            {
                // A reply that is not a failure but carries a PROCESS error with status 200 is not
                // retried; for example, a successful reply with one such error yields NoRepeat.
                if ((reply.ResultStatus != ResultStatusEnum.Failure)
                    && reply.ResultErrors.Any(e => (e.StatusCode == 200) &&
                                                      e.Category.Equals("PROCESS", StringComparison.InvariantCultureIgnoreCase)))
                {
                    return EVDEFEN.Travel.DataFabric.Gds.AnalyzeErrorResult.NoRepeat(errorText);
                }
                else if (reply.ResultStatusEx != ResultStatusEnum.Failure)
                {
                    // Otherwise, a reply whose extended status is not Failure is retried, and a
                    // fixed text replaces a null errorText.
                    return EVDEFEN.Travel.DataFabric.Gds.AnalyzeErrorResult.Repeat(errorText ?? "No detailed error message provided");
                }
            }

            // A null reply, or one whose extended status is Failure, falls through to the base
            // class's analysis.
            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        public class DummyResult : BaseResponse
        {
            public DummyResult() : base()
            {
            }
        }
    }
}
