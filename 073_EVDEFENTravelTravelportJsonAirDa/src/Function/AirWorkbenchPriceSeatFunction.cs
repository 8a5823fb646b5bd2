/*
 * Prices seat assignments for travelers through the same build-ancillary-offers endpoint that
 * ancillary pricing uses, sending seat-specific entries. AirPriceSeatsAsync builds one seat entry
 * per tuple, stores the request in Csp and runs the base class's CallAsync. CallServiceAsync posts
 * Csp.AncillariesPriceRequest unchanged, so the request must be built before the call, and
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
    public class AirWorkbenchPriceSeatFunction : AirFunctionBase<OfferListResponseWrapper, DefaultQueryParameters, AirWorkbenchPriceSeatFunction.CallServiceParams>
    {
        public AirWorkbenchPriceSeatFunction(TravelportJsonAirSession session) : base("WorkbenchPriceSeats", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Create, session)
        {
        }

        /// <summary>
        /// seatIDs must not be null, because Select is called on it directly; for example, two
        /// travelers each taking one seat gives two tuples and two entries.
        /// </summary>
        public async Task<OfferListResponseWrapper?> AirPriceSeatsAsync(DataContext context, string catalogOfferingsId, (string? CatalogOfferingsIdentifierID, 
            string? SeatCatalogOfferingIdentifierID, string TravelerID, string SeatAssigment)[] seatIDs,
            CancellationToken ct)
        {
            Csp.AncillariesPriceRequest = new OfferQueryBuildAncillaryOffersFromCatalogOfferings()
            {
                Type = nameof(OfferQueryBuildAncillaryOffersFromCatalogOfferings),
                BuildAncillaryOffersFromCatalogOfferings = seatIDs.Select(s => (BuildAncillaryOffersFromCatalogOfferingsAirSeat)new BuildAncillaryOffersFromCatalogOfferingsAirSeat()
                {
                    // Type names the seat subtype, and both identifiers set only a Value taken
                    // from each tuple, with no Authority, unlike the ancillary pricing request.
                    Type = nameof(BuildAncillaryOffersFromCatalogOfferingsAirSeat),
                    CatalogOfferingsIdentifier = new CatalogOfferingsIdentifier()
                    {
                        Identifier = new Identifier()
                        {
                            Value = s.CatalogOfferingsIdentifierID
                        }
                    },
                    CatalogOfferingIdentifier = new CatalogOfferingIdentifier()
                    {
                        Identifier = new Identifier()
                        {
                            Value = s.SeatCatalogOfferingIdentifierID                            
                        }
                    },
                    TravelerIdentifierRef = new TravelerIdentifierRef()
                    {
                        Id = s.TravelerID
                    },
                    SeatAssignment = s.SeatAssigment
                }).OfType<BuildAncillaryOffersFromCatalogOfferings>().ToList()
            };

            var answer = (await CallAsync(context, ct).ConfigureAwait(false));

            return answer;
        }

        protected override async Task<OfferListResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            // Posts to the same endpoint as ancillary pricing; only the seat entries built above
            // tell the two kinds of request apart.
            var answer = await apiClient.Air.Ancillaryprice.Offers.Buildancillaryoffersfromcatalogofferings.PostAsync(Csp.AncillariesPriceRequest, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse? GetBaseResponse(OfferListResponseWrapper answer) => answer.OfferListResponse;

        /// <summary>
        /// Holds the request for a single call; each AirPriceSeatsAsync call replaces it.
        /// </summary>
        public class CallServiceParams
        {
            public OfferQueryBuildAncillaryOffersFromCatalogOfferings? AncillariesPriceRequest { get; set; }
        }
    }
}
