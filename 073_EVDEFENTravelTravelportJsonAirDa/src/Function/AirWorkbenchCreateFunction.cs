/*
 * Creates a reservation workbench by posting a ReservationID, with no properties set, to the
 * session reservation-workbench endpoint, and returns the wrapped reservation response.
 * AirWorkbenchCreateAsync only runs the base CallAsync, CallServiceAsync performs the post, and
 * GetBaseResponse hands the base class the ReservationResponse inside the wrapper.
 */
namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;
    using FenvaTo.RestClient;
    using FenvaTo.RestClient.Models;
    using Microsoft.Kiota.Abstractions;
    using CallServiceParams = AirWorkbenchCreateFunction.CallServiceParams;

    public class AirWorkbenchCreateFunction : AirFunctionBase<ReservationResponseWrapper, DefaultQueryParameters, CallServiceParams>
    {
        private const int EnableCachingAndMaxOffersPerPage = 999;

        /// <summary>
        /// Registers the function under the name "WorkbenchCreate" with function type PRO.
        /// </summary>
        public AirWorkbenchCreateFunction(TravelportJsonAirSession session) 
            : base("WorkbenchCreate", GdsFunctionTypeEnum.PRO, session)
        {
        }

        protected override async Task<ReservationResponseWrapper> CallServiceAsync(DataContext context,
                                                                                   ApiClient apiClient,
                                                                                   Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            // requestConfiguration is forwarded untouched, and the response is returned without
            // checks.
            var answer = await apiClient.Air.Book.Session.Reservationworkbench.PostAsync(new ReservationID(), 
                                                                                         requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        public async Task<FunctionResultEx<ReservationResponseWrapper>> AirWorkbenchCreateAsync(DataContext context,
                                                                                                CancellationToken ct)
        {
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        /// <summary>
        /// Reads ReservationResponse straight from the wrapper, so a non-null wrapper is expected
        /// here.
        /// </summary>
        protected override BaseResponse GetBaseResponse(ReservationResponseWrapper answer)
        {
            return answer.ReservationResponse;
        }
        /// <summary>
        /// Empty because the create call takes no input. The alias above lets the base class list
        /// name this nested type without qualification.
        /// </summary>
        public class CallServiceParams
        {
        }
    }
}
