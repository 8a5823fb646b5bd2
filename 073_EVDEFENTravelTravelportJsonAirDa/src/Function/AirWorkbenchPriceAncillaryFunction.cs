/*
 * Prices ancillary services for travelers by posting a build-ancillary-offers request to the air
 * ancillary price endpoint. AirPriceAncillaryAsync turns the service tuples into that request,
 * stores it in Csp and runs the base class's CallAsync. CallServiceAsync posts
 * Csp.AncillariesPriceRequest as it stands, so the request has to be built before the call.
 * GetBaseResponse hands the inner OfferListResponse to the base class.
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
    public class AirWorkbenchPriceAncillaryFunction : AirFunctionBase<OfferListResponseWrapper, DefaultQueryParameters, AirWorkbenchPriceAncillaryFunction.CallServiceParams>
    {
        public AirWorkbenchPriceAncillaryFunction(TravelportJsonAirSession session) : base("WorkbenchPriceAncillary", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Create, session)
        {
        }

        /// <summary>
        /// serviceIDs must not be null, because Select is called on it directly and would throw.
        /// </summary>
        public async Task<OfferListResponseWrapper?> AirPriceAncillaryAsync(DataContext context, string catalogOfferingsId, (string ServiceId, string ProductCode, string TravelerID)[] serviceIDs,
            CancellationToken ct)
        {
            // Each tuple becomes one entry that pairs the shared catalog offerings identifier,
            // with authority Travelport, with that tuple's offering, product and traveler, always
            // at quantity 1. For example, one service for two travelers passed as two tuples gives
            // two entries, and an empty array gives an empty list.
            Csp.AncillariesPriceRequest = new OfferQueryBuildAncillaryOffersFromCatalogOfferings()
            {
                Type = nameof(OfferQueryBuildAncillaryOffersFromCatalogOfferings),
                BuildAncillaryOffersFromCatalogOfferings = serviceIDs.Select(s => new BuildAncillaryOffersFromCatalogOfferings()
                {
                    Type = nameof(BuildAncillaryOffersFromCatalogOfferings),
                    CatalogOfferingsIdentifier = new CatalogOfferingsIdentifier()
                    {
                        Identifier = new Identifier()
                        {
                            Authority = "Travelport",
                            Value = catalogOfferingsId
                        }
                    },
                    CatalogOfferingIdentifier = new CatalogOfferingIdentifier()
                    {
                        Id = s.ServiceId
                    },
                    ProductIdentifier = new ProductIdentifier()
                    {
                        Id = s.ProductCode
                    },
                    TravelerIdentifierRef = new TravelerIdentifierRef()
                    {
                        Id = s.TravelerID
                    },
                    Quantity = 1
                }).ToList() };

            var answer = (await CallAsync(context, ct).ConfigureAwait(false));

            return answer;
        }

        protected override async Task<OfferListResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            // The request stored in Csp is sent unchanged together with the caller's request
            // configuration.
            var answer = await apiClient.Air.Ancillaryprice.Offers.Buildancillaryoffersfromcatalogofferings.PostAsync(Csp.AncillariesPriceRequest, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse? GetBaseResponse(OfferListResponseWrapper answer) => answer.OfferListResponse;

        /// <summary>
        /// Holds the request for a single call; each AirPriceAncillaryAsync call replaces it.
        /// </summary>
        public class CallServiceParams
        {
            public OfferQueryBuildAncillaryOffersFromCatalogOfferings? AncillariesPriceRequest { get; set; }
        }
    }
}
