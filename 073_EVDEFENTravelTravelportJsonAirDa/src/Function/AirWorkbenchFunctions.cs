/*
 * Two Travelport JSON air calls on a reservation workbench: one opens a workbench from a PNR
 * locator, the other asks an open workbench for a refund quote on an offer. Each class derives
 * from AirFunctionBase and keeps its inputs on Csp. The public Async method must fill Csp before
 * calling CallAsync, because CallServiceAsync reads those values when it builds the HTTP request.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Book.Session.Reservationworkbench.Buildfromlocator;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    /// <summary>
    /// Opens a reservation workbench by posting to the build-from-locator endpoint.
    /// </summary>
    public class AirWorkbenchOpenFunction : AirFunctionBase<ReservationResponseWrapper, BuildfromlocatorRequestBuilder.BuildfromlocatorRequestBuilderPostQueryParameters, AirWorkbenchOpenFunction.CallServiceParams>
    {
        public class CallServiceParams
        {
            public string Pnr { get; set; }
        }

        const int EnableCachingAndMaxOffersPerPage = 999;

        public AirWorkbenchOpenFunction(TravelportJsonAirSession session)
            : base("WorkbenchOpen", Travel.DataFabric.Gds.GdsFunctionTypeEnum.Air, session)
        { }

        /// <summary>
        /// The shared configuration runs first, so the locator set afterwards replaces any locator
        /// that configuration might have set.
        /// </summary>
        protected override async Task<ReservationResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, System.Action<Microsoft.Kiota.Abstractions.RequestConfiguration<BuildfromlocatorRequestBuilder.BuildfromlocatorRequestBuilderPostQueryParameters>> requestConfiguration)
        {
            ReservationResponseWrapper answer = await apiClient.Air.Book.Session.Reservationworkbench.Buildfromlocator.PostAsync(c =>
            {
                requestConfiguration.Invoke(c);
                c.QueryParameters.Locator = Csp.Pnr;
            }).ConfigureAwait(false);

            return answer;
        }

        /// <summary>
        /// Stores the PNR on Csp before CallAsync, because CallServiceAsync reads it from there; it
        /// returns CallAsync's result without unwrapping it.
        /// </summary>
        public async Task<FunctionResultEx<ReservationResponseWrapper>> AirWorkbenchOpenAsync(DataContext context, string pnr, CancellationToken ct)
        {
            Csp.Pnr = pnr;
            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }

        /// <summary>
        /// Gives the base class the inner ReservationResponse rather than the wrapper.
        /// </summary>
        protected override BaseResponse GetBaseResponse(ReservationResponseWrapper answer)
        {
            return answer.ReservationResponse;
        }
    }

    /// <summary>
    /// Requests refund (cancel-offer) quotes for an offer inside an existing workbench.
    /// </summary>
    public class AirWorkbenchRefundQuoteFunction : AirFunctionBase<OfferListResponseWrapper, Microsoft.Kiota.Abstractions.DefaultQueryParameters, AirWorkbenchRefundQuoteFunction.CallServiceParams>
    {
        public class CallServiceParams
        {
            public string WorkbenchID { get; set; }

            public OfferQueryCancelOffer RefundQuoteRequest { get; set; }
        }

        public AirWorkbenchRefundQuoteFunction(TravelportJsonAirSession session)
            : base("WorkbenchRefundQuote", Travel.DataFabric.Gds.GdsFunctionTypeEnum.Air, session)
        { }

        protected override async Task<OfferListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, System.Action<Microsoft.Kiota.Abstractions.RequestConfiguration<Microsoft.Kiota.Abstractions.DefaultQueryParameters>> requestConfiguration)
        {
            // The workbench ID goes into the URL path and RefundQuoteRequest is the POST body, so
            // both must be set on Csp before the call.
            OfferListResponseWrapper answer = await apiClient.Air.Book.Airoffer.Reservationworkbench[Csp.WorkbenchID].Offers.Canceloffer.PostAsync(Csp.RefundQuoteRequest, requestConfiguration).ConfigureAwait(false);

            return answer;
        }

        public async Task<OfferListResponseWrapper> AirWorkbenchRefundQuoteAsync(DataContext context, string workbenchId, string offerBase64Id, CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;
            // The Type strings match the class names, and the offer is identified only by the
            // identifier value the caller passes in.
            Csp.RefundQuoteRequest = new OfferQueryCancelOffer
            {
                Type = "OfferQueryCancelOffer",
                BuildFromOffer = new BuildFromOfferAir
                {
                    Type = "BuildFromOfferAir",
                    OfferIdentifier = new OfferIdentifier
                    {
                        Identifier = new Identifier
                        {
                            Value = offerBase64Id
                        }
                    }
                }
            };

            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            // Unlike the open call, this result is cast to the response wrapper type before it is
            // returned.
            return (OfferListResponseWrapper)answer;
        }

        /// <summary>
        /// Gives the base class the inner OfferListResponse rather than the wrapper.
        /// </summary>
        protected override BaseResponse GetBaseResponse(OfferListResponseWrapper answer)
        {
            return answer.OfferListResponse;
        }
    }
}
