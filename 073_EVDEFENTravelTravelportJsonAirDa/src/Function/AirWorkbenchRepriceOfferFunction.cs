/*
 * Reprices an existing reservation workbench from a single offer by posting a build-from-offer
 * request to the workbench's reprice endpoint. AirWorkbenchRepriceOfferAsync stores the workbench
 * identifier and request in Csp and then runs the base class's CallAsync. CallServiceAsync reads
 * both values from Csp, so they must be set first. GetBaseResponse hands the inner OfferResponse,
 * a single offer rather than a list, to the base class.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;
using BrivoLio;
using Microsoft.Kiota.Abstractions;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirWorkbenchRepriceOfferFunction : AirFunctionBase<OfferResponseWrapper, DefaultQueryParameters, AirWorkbenchRepriceOfferFunction.CallServiceParams>
    {
        public AirWorkbenchRepriceOfferFunction(TravelportJsonAirSession session) : base("WorkbenchRepriceOffer", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Create, session) { }

        protected override async Task<OfferResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            // Posts to the build-from-offer path, unlike the catalog-offering reprice, and returns
            // a single-offer wrapper.
            var answer = await apiClient.Air.Reprice.Reservationworkbench[Csp.WorkbenchID].Offers.Buildfromoffer.PostAsync(Csp.RepriceOfferRequest, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        private const int EnableCachingAndMaxOffersPerPage = 999;
        public async Task<FunctionResultEx<OfferResponseWrapper>> AirWorkbenchRepriceOfferAsync(DataContext context, string workbenchId, string ownerId, string offerId, CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;
            // The inner Type is the literal "BuildFromOfferAir", while the outer Type comes from
            // nameof; the offer is identified by ownerId as authority and offerId as value.
            Csp.RepriceOfferRequest = new()
            {
                Type = nameof(OfferQueryBuildFromOffer),
                BuildFromOffer = new BuildFromOffer()
                {
                    Type = "BuildFromOfferAir",
                    OfferIdentifier = new OfferIdentifier()
                    {
                        Identifier = new Identifier()
                        {
                            Authority = ownerId,
                            Value = offerId
                        }
                    }
                },
            };

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            return answer;
        }

        protected override BaseResponse? GetBaseResponse(OfferResponseWrapper answer) => answer.OfferResponse;

        /// <summary>
        /// Holds the workbench and request for a single call; each AirWorkbenchRepriceOfferAsync
        /// call overwrites both.
        /// </summary>
        public class CallServiceParams
        {
            public string? WorkbenchID { get; set; }
            public OfferQueryBuildFromOffer? RepriceOfferRequest { get; set; }
        }
    }
}
