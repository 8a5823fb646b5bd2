/*
 * Requests a refund quote for an offer held in a reservation workbench.
 * AirWorkbenchRefundQuoteAsync stores the workbench identifier in Csp, along with a cancel-offer
 * query built from the offer identifier, and then calls CallAsync. CallServiceAsync posts that
 * query to the canceloffer endpoint under the workbench. The reply is an offer list, which
 * GetBaseResponse passes to the base class.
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
    using FenvaTo.RestClient.Models;
    using Microsoft.Kiota.Abstractions;
    using CallServiceParams = AirWorkbenchRefundQuoteFunction.CallServiceParams;

    public class AirWorkbenchRefundQuoteFunction : AirFunctionBase<OfferListResponseWrapper, DefaultQueryParameters, CallServiceParams>
    {
        public AirWorkbenchRefundQuoteFunction(TravelportJsonAirSession session) 
            : base("WorkbenchRefundQuote", GdsFunctionTypeEnum.PRO, session)
        {
        }

        protected override async Task<OfferListResponseWrapper> CallServiceAsync(DataContext context,
                                                                                 ApiClient apiClient,
                                                                                 Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            var answer = await apiClient.Air.Book.Airoffer.Reservationworkbench[Csp.WorkbenchID].Offers.Canceloffer.PostAsync(Csp.RefundQuoteRequest,
                                                                                                                               requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        public async Task<OfferListResponseWrapper> AirWorkbenchRefundQuoteAsync(DataContext context,
                                                                                 string workbenchId,
                                                                                 string offerBase64Id,
                                                                                 CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;
            
            // Each Type property is set to its own class name through nameof, giving
            // "OfferQueryCancelOffer" and "BuildFromOfferAir". The offer identifier string goes
            // unchanged into Identifier.Value.
            Csp.RefundQuoteRequest = new OfferQueryCancelOffer
            {
                Type = nameof(OfferQueryCancelOffer),
                BuildFromOffer = new BuildFromOfferAir
                {
                    Type = nameof(BuildFromOfferAir),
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

            // Unlike the other workbench calls here, this method returns the response wrapper
            // itself, obtained by casting what CallAsync returns, rather than the result object.
            return (OfferListResponseWrapper)answer;
        }

        protected override BaseResponse GetBaseResponse(OfferListResponseWrapper answer)
        {
            return answer.OfferListResponse;
        }

        public class CallServiceParams
        {
            public string WorkbenchID { get; set; }
            /// <summary>
            /// Body of the canceloffer POST, rebuilt on every AirWorkbenchRefundQuoteAsync call.
            /// </summary>
            public OfferQueryCancelOffer RefundQuoteRequest { get; set; }
        }
    }
}
