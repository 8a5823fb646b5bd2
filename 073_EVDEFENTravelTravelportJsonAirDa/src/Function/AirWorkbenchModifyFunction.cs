/*
 * Commits changes to a reservation workbench by posting to the air modify-reservations endpoint
 * with headers that ask for a price update. AirWorkbenchModifyAsync fills Csp with the workbench
 * identifier and, only when schedule changes are accepted, a request body. It then runs the base
 * class's CallAsync, and CallServiceAsync reads those values to choose a POST with or without a
 * body. AnalyzeError stops retries for replies that are not failures but carry a PROCESS error
 * with status 200.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;
using BrivoLio;
using System.Linq.Expressions;
using Microsoft.Kiota.Abstractions;
using static FenvaTo.RestClient.Air.Modify.Reservations.Item.WithIdentifierItemRequestBuilder;


namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirWorkbenchModifyFunction : AirFunctionBase<ReservationResponseWrapper, WithIdentifierItemRequestBuilderPostQueryParameters, AirWorkbenchModifyFunction.CallServiceParams>
    {
        public AirWorkbenchModifyFunction(TravelportJsonAirSession session) : base("WorkbenchModify", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Create, session)
        {
        }

        public class CallServiceParams
        {
            public string? WorkbenchID { get; set; }
            public ReservationQueryCommitReservation? Body { get; set; }
        }

        protected override async Task<ReservationResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<WithIdentifierItemRequestBuilderPostQueryParameters>> requestConfiguration)
        {
            // Wraps the caller's configuration so it is applied first, and the two UPDATE_PRICE
            // headers are then added to the same configuration object.
            Action<RequestConfiguration<global::FenvaTo.RestClient.Air.Modify.Reservations.Item.WithIdentifierItemRequestBuilder.WithIdentifierItemRequestBuilderPostQueryParameters>> rcAction = c =>
            {
                requestConfiguration(c);
                c.Headers.Add("RepriceReasonCode", "UPDATE_PRICE");
                c.Headers.Add("ActionContextCode", "UPDATE_PRICE");
            };
            ReservationResponseWrapper? answer;
            // When Body is null, the overload without a body is used, so nothing about schedule
            // changes is sent.
            if (Csp.Body != null)
                answer = await apiClient.Air.Modify.Reservations[Csp.WorkbenchID].PostAsync(Csp.Body, rcAction).ConfigureAwait(false);
            else
                answer = await apiClient.Air.Modify.Reservations[Csp.WorkbenchID].PostAsync(rcAction).ConfigureAwait(false);
            return answer;
        }

        public async Task<FunctionResultEx<ReservationResponseWrapper>> AirWorkbenchModifyAsync(DataContext context, string workbenchId, CancellationToken ct, bool acceptScheduleChanges = false)
        {
            Csp.WorkbenchID = workbenchId;
            // Example: acceptScheduleChanges false leaves Body null; true builds a body whose
            // ScheduleChangeAcceptedInd is true, so an explicit false is never sent.
            Csp.Body = acceptScheduleChanges ? new ReservationQueryCommitReservation()
            {
                ScheduleChangeAcceptedInd = acceptScheduleChanges
            } : null;

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        /// <summary>
        /// The inner ReservationResponse is what the base class gets as the base response; it may
        /// be null.
        /// </summary>
        protected override BaseResponse? GetBaseResponse(ReservationResponseWrapper answer) => answer.ReservationResponse;

        protected override Travel.DataFabric.Gds.AnalyzeErrorResult AnalyzeError(string errorText, FunctionResultEx<ReservationResponseWrapper>? reply, DataContext context, string? errorShortMessage = null, string? errorDescription = null)
        {
            if (reply != null)
            {
                // Only the NoRepeat case is decided here; every other reply, null included, is
                // passed to the base class unchanged.
                if ((reply.ResultStatus != ResultStatusEnum.Failure)
                    && reply.ResultErrors.Any(e => (e.StatusCode == 200) &&
                                                      e.Category.Equals("PROCESS", StringComparison.InvariantCultureIgnoreCase)))
                {
                    return EVDEFEN.Travel.DataFabric.Gds.AnalyzeErrorResult.NoRepeat(errorText);
                }
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }
    }
}
