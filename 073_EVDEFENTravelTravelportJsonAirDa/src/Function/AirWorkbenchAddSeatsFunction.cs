/*
 * Adds seat selections to a reservation workbench as ancillary offers. AirAddSeatsAsync stores the
 * workbench id and turns each seat tuple into a seat entry of an
 * OfferQueryBuildAncillaryOffersFromCatalogOfferings request kept in Csp, then calls CallAsync.
 * CallServiceAsync posts that request to the workbench's buildancillaryoffersfromcatalogofferings
 * endpoint. GetBaseResponse returns the OfferListResponse.
 */
using Microsoft.Kiota.Abstractions;

using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildancillaryoffersfromcatalogofferings;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirWorkbenchAddSeatsFunction : AirFunctionBase<OfferListResponseWrapper, DefaultQueryParameters, AirWorkbenchAddSeatsFunction.CallServiceParams>
{
    public class CallServiceParams
    {
        public string WorkbenchID { get; set; } = null!;
        /// <summary>
        /// Nullable here, and filled by AirAddSeatsAsync before CallAsync.
        /// </summary>
        public OfferQueryBuildAncillaryOffersFromCatalogOfferings? AncillariesPriceRequest { get; set; }

    }
    public AirWorkbenchAddSeatsFunction(TravelportJsonAirSession session)
        : base("WorkbenchAddSeats", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.ReadOnly, session: session)
        { }

    /// <summary>
    /// The seatResponseID is shared by all entries. Each tuple gives a catalog offering, a
    /// passenger and the seat to assign.
    /// </summary>
    public async Task<OfferListResponseWrapper> AirAddSeatsAsync(DataContext context, string seatResponseID, string workbenchId, (string CatalogOfferingId, string Identifier, string PassengerId, string SeatAssignment)[] seatIDs, CancellationToken ct)
    {
        Csp.WorkbenchID = workbenchId;
        // Creates one BuildAncillaryOffersFromCatalogOfferingsAirSeat per tuple, in input order.
        // OfType then yields the sequence as the base element type the property's list needs; any
        // element not of that type would be dropped. Three seat tuples give three entries, and an
        // empty array gives an empty list.
        Csp.AncillariesPriceRequest = new OfferQueryBuildAncillaryOffersFromCatalogOfferings
        {
            Type = "OfferQueryBuildAncillaryOffersFromCatalogOfferings",

            BuildAncillaryOffersFromCatalogOfferings = seatIDs.Select(s =>
                new BuildAncillaryOffersFromCatalogOfferingsAirSeat
                {
                    Type = "BuildAncillaryOffersFromCatalogOfferingsAirSeat",
                    CatalogOfferingsIdentifier = new CatalogOfferingsIdentifier
                    {
                        Identifier = new Identifier { Value = seatResponseID }
                    },
                    CatalogOfferingIdentifier = new CatalogOfferingIdentifier
                    {
                        Identifier = new Identifier { Value = s.CatalogOfferingId }
                    },
                    TravelerIdentifierRef = new TravelerIdentifierRef
                    {
                        Value = s.PassengerId,
                    },
                    SeatAssignment = s.SeatAssignment,
                    Quantity = 0
                }).OfType<BuildAncillaryOffersFromCatalogOfferings>().ToList()
        };
        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return (OfferListResponseWrapper)answer;
    }

    protected override async Task<OfferListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
    {
        // Posts the stored seat request to the workbench whose id is in Csp.WorkbenchID.
        var answer = await apiClient.Air.Book.Airoffer.Reservationworkbench[Csp.WorkbenchID].Offers.Buildancillaryoffersfromcatalogofferings.PostAsync(Csp.AncillariesPriceRequest, requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    protected override BaseResponse? GetBaseResponse(OfferListResponseWrapper answer)
    {
        return answer.OfferListResponse;
    }
}
