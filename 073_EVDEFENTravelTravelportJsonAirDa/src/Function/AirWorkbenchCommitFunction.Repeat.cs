/*
 * Commits a reservation workbench through the Travelport JSON Air API and decides whether a
 * failure is retried. AirWorkbenchCommitAsync stores the workbench identifier in the shared Csp
 * parameters and then calls CallAsync. CallServiceAsync reads that identifier and posts an empty
 * commit query to the reservations endpoint for it. AnalyzeError marks certain business-process
 * errors as not worth repeating and passes every other case to the base class.
 */
namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;
    using EVDEFEN.Travel.TravelportJsonAir.Clients;
    using FenvaTo.RestClient;
    using static FenvaTo.RestClient.Air.Book.Reservation.Reservations.Item.IdentifierItemRequestBuilder;
    using FenvaTo.RestClient.Models;
    using Microsoft.Kiota.Abstractions;
    using CallServiceParams = AirWorkbenchCommitFunction.CallServiceParams;

    public class AirWorkbenchCommitFunction : AirFunctionBase<ReservationResponseWrapper, IdentifierItemRequestBuilderPostQueryParameters, CallServiceParams>
    {
        public AirWorkbenchCommitFunction(TravelportJsonAirSession session) 
            : base("WorkbenchCommit", GdsFunctionTypeEnum.PRO, session)
        {
        }

        protected override async Task<ReservationResponseWrapper> CallServiceAsync(DataContext context,
                                                                                   ApiClient apiClient,
                                                                                   Action<RequestConfiguration<IdentifierItemRequestBuilderPostQueryParameters>> requestConfiguration)
        {
            // The commit body carries no fields, so the reservation to commit is chosen only by
            // the WorkbenchID segment in the URL path.
            var answer = await apiClient.Air.Book.Reservation.Reservations[Csp.WorkbenchID].PostAsync(new ReservationQueryCommitReservation(), 
                                                                                                        requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        public async Task<FunctionResultEx<ReservationResponseWrapper>> AirWorkbenchCommitAsync(DataContext context, 
                                                                                                string workbenchId,
                                                                                                CancellationToken ct)
        {
            // This must be set before CallAsync, because CallServiceAsync takes the identifier
            // from Csp rather than from its arguments.
            Csp.WorkbenchID = workbenchId;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse GetBaseResponse(ReservationResponseWrapper answer)
        {
            return answer.ReservationResponse;
        }

        protected override AnalyzeErrorResult AnalyzeError(string errorText, 
                                                           FunctionResultEx<ReservationResponseWrapper> reply,
                                                           DataContext context, 
                                                           string errorShortMessage = null,
                                                           string errorDescription = null)
        {
            if (reply is not null)
            {
                if (reply.ResultStatus is not ResultStatusEnum.Technical)
                {
                    // An error reported with status code 200 and category PROCESS in any casing,
                    // such as "Process", yields NoRepeat. The "is true" test keeps a null Category
                    // from matching. Null replies and Technical results skip this check and fall
                    // through to the base rules.
                    if (reply.ResultErrors.Any(e => e.StatusCode == 200 && e.Category?.Equals("PROCESS", StringComparison.InvariantCultureIgnoreCase) is true))
                        return AnalyzeErrorResult.NoRepeat(errorText);
                }
            }

            return base.AnalyzeError(errorText, reply, context, errorShortMessage, errorDescription);
        }

        public class CallServiceParams
        {
            /// <summary>
            /// Identifier used as the path key of the commit request.
            /// </summary>
            public string WorkbenchID { get; set; }
        }
    }
}
