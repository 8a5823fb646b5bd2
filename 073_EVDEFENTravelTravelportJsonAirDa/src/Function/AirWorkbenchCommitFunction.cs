/*
 * Commits a reservation workbench by posting a commit request to the air reservations endpoint,
 * addressed by a workbench identifier. AirWorkbenchCommitAsync stores the identifier in
 * Csp.WorkbenchID before running CallAsync. CallServiceAsync reads that value to pick the
 * reservation item, so the value must be set before the call. GetBaseResponse gives the base class
 * the ReservationResponse inside the wrapper. AnalyzeError marks some errors as not to be
 * repeated, then falls back to the base rules.
 */
using Microsoft.Kiota.Abstractions;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;
using FenvaTo.RestClient.Models.Credentials;
using static FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirWorkbenchCommitFunction : AirFunctionBase<ReservationResponseWrapper, IdentifierItemRequestBuilderPostQueryParameters, AirWorkbenchCommitFunction.CallServiceParams>
    {
        public AirWorkbenchCommitFunction(TravelportJsonAirSession session) : base("WorkbenchCommit", GdsFunctionTypeEnum.MainActiveUnsafe, session)
        {
        }

        protected override async Task<ReservationResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<IdentifierItemRequestBuilderPostQueryParameters>> requestConfiguration)
        {
            // The workbench identifier goes into the request path through the indexer. The body is
            // a new ReservationQueryCommitReservation, and requestConfiguration is passed through
            // unchanged.
            ReservationResponseWrapper answer = await apiClient.Air.Book.Reservation.Reservations[Csp.WorkbenchID].PostAsync(
                new ReservationQueryCommitReservation(),
                requestConfiguration).ConfigureAwait(false);

            return answer;
        }

        /// <summary>
        /// Carries the workbench identifier that AirWorkbenchCommitAsync writes and
        /// CallServiceAsync reads through Csp.
        /// </summary>
        public class CallServiceParams
        {
            public string WorkbenchID { get; set; }
        }

        public async Task<FunctionResultEx<ReservationResponseWrapper>> AirWorkbenchCommitAsync(DataContext context, string workbenchId, CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;

            FunctionResultEx<ReservationResponseWrapper> answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }

        protected override BaseResponse GetBaseResponse(ReservationResponseWrapper answer)
        {
            return answer.ReservationResponse;
        }

        /// <summary>
        /// With a non-null reply, a StatusCode 200 error in category PROCESS (any case) stops
        /// repetition only when the reply status is not Failure. A StatusCode 200 error in category
        /// TERMINAL stops it whatever the status. For example, a Failure reply with a PROCESS error
        /// goes on to the base analysis, while one with a TERMINAL error returns NoRepeat. A null
        /// reply always goes to the base analysis.
        /// </summary>
        protected override AnalyzeErrorResult AnalyzeError(string errorText, FunctionResultEx<ReservationResponseWrapper> reply, BrivoLio.DataContext context, string errorShortMessage = null, string errorDescription = null)
        {
            if (reply != null)
            {
                if (reply.ResultStatus != ResultStatusEnum.Failure)
                {
                    // Comparing the result with true makes an error whose Category is null count
                    // as no match instead of throwing.
                    if (reply.ResultErrors.Any(e => e.StatusCode == 200 && e.Category?.Equals("PROCESS", StringComparison.InvariantCultureIgnoreCase) == true))
                    {
                        return AnalyzeErrorResult.NoRepeat(errorText);
                    }
                }

                if (reply.ResultErrors.Any(e => e.StatusCode == 200 && e.Category?.Equals("TERMINAL", StringComparison.InvariantCultureIgnoreCase) == true))
                {
                    return AnalyzeErrorResult.NoRepeat(errorText);
                }
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }
    }
}
