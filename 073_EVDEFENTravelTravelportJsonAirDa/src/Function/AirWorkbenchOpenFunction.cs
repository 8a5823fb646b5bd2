/*
 * Builds a reservation workbench from an existing booking locator. AirWorkbenchCreateAsync stores
 * the PNR in Csp and calls CallAsync. CallServiceAsync then posts to the buildfromlocator
 * endpoint, passing the PNR as the Locator query parameter. GetBaseResponse gives the base class
 * the ReservationResponse from the reply.
 */
namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using BrivoLio;
    using EVDEFEN.Travel.DataFabric.Gds;
    using EVDEFEN.Travel.TravelportJsonAir.Clients;
    using FenvaTo.RestClient;
    using static FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.BuildfromlocatorRequestBuilder;
    using FenvaTo.RestClient.Models;
    using Microsoft.Kiota.Abstractions;
    using CallServiceParams = AirWorkbenchOpenFunction.CallServiceParams;

    public class AirWorkbenchOpenFunction : AirFunctionBase<ReservationResponseWrapper, BuildfromlocatorRequestBuilderPostQueryParameters, CallServiceParams>
    {
        private const int EnableCachingAndMaxOffersPerPage = 999;

        public AirWorkbenchOpenFunction(TravelportJsonAirSession session) 
            : base("WorkbenchOpen", GdsFunctionTypeEnum.PRO, session)
        {
        }

        protected override async Task<ReservationResponseWrapper> CallServiceAsync(DataContext context,
                                                                                   ApiClient apiClient,
                                                                                   Action<RequestConfiguration<BuildfromlocatorRequestBuilderPostQueryParameters>> requestConfiguration)
        {
            // The POST sends no body, so the locator travels only as a query parameter.
            var answer = await apiClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.PostAsync(c =>
            {
                // The incoming configuration runs first and Locator is set afterwards, so the
                // stored PNR replaces any Locator that configuration may have set.
                requestConfiguration.Invoke(c);
                c.QueryParameters.Locator = Csp.Pnr;
            }).ConfigureAwait(false);
            return answer;
        }

        public async Task<FunctionResultEx<ReservationResponseWrapper>> AirWorkbenchCreateAsync(DataContext context, 
                                                                                                string pnr,
                                                                                                CancellationToken ct)
        {
            // This is assigned before CallAsync because CallServiceAsync reads the PNR from Csp
            // when it builds the query.
            Csp.Pnr = pnr;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse GetBaseResponse(ReservationResponseWrapper answer)
        {
            return answer.ReservationResponse;
        }

        public class CallServiceParams
        {
            /// <summary>
            /// Booking locator sent as the Locator query parameter.
            /// </summary>
            public string Pnr { get; set; }
        }
    }
}
