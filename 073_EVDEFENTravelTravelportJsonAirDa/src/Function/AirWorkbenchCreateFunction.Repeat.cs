/*
 * Creates a new reservation workbench by posting a ReservationID body to the session
 * reservation-workbench endpoint and returns the wrapped reservation response.
 * AirWorkbenchCreateAsync takes no identifier and only runs the base CallAsync. CallServiceAsync
 * performs the post with the given request configuration, and GetBaseResponse hands the base class
 * the ReservationResponse inside the wrapper.
 */
using Microsoft.Kiota.Abstractions;
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;
using FenvaTo.RestClient.Models.Credentials;
using static FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.ReservationworkbenchRequestBuilder;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirWorkbenchCreateFunction : AirFunctionBase<ReservationResponseWrapper, DefaultQueryParameters, AirWorkbenchCreateFunction.CallServiceParams>
    {
        const int EnableCachingAndMaxOffersPerPage = 999;

        public AirWorkbenchCreateFunction(TravelportJsonAirSession session) : base("WorkbenchCreate", GdsFunctionTypeEnum.MainActiveUnsafe, session)
        {
        }

        protected override async Task<ReservationResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            ReservationResponseWrapper answer;

            // The ReservationID is created with no properties set here. The response is returned
            // as is, with no null or status check.
            answer = await apiClient.Air.Book.Session.Reservationworkbench.PostAsync(
                new ReservationID(),
                requestConfiguration).ConfigureAwait(false);

            return answer;
        }

        public async Task<FunctionResultEx<ReservationResponseWrapper>> AirWorkbenchCreateAsync(DataContext context, CancellationToken ct)
        {
            FunctionResultEx<ReservationResponseWrapper> answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }

        protected override BaseResponse GetBaseResponse(ReservationResponseWrapper answer)
        {
            return answer.ReservationResponse;
        }

        /// <summary>
        /// Has no members because creating a workbench needs no input beyond the context.
        /// </summary>
        public class CallServiceParams
        {

        }
    }
}
