/*
 * Asks a reservation workbench to build ancillary offers from catalog offerings.
 * AirAddAncillaryAsync stores the workbench id and turns the service selections into an
 * OfferQueryBuildAncillaryOffersFromCatalogOfferings in Csp, then calls CallAsync.
 * CallServiceAsync posts that stored request to the workbench's
 * buildancillaryoffersfromcatalogofferings endpoint. GetBaseResponse returns the OfferListResponse
 * part of the reply.
 */
using Microsoft.Kiota.Abstractions;

using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Book.Airoffer.Reservationworkbench.Item.Offers.Buildancillaryoffersfromcatalogofferings;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirWorkbenchAddAncillaryFunction : AirFunctionBase<OfferListResponseWrapper, DefaultQueryParameters, AirWorkbenchAddAncillaryFunction.CallServiceParams>
{
    public class CallServiceParams
    {
        /// <summary>
        /// The null! initialisers assume AirAddAncillaryAsync fills both properties before
        /// CallAsync; CallServiceAsync reads them without checks.
        /// </summary>
        public string WorkbenchID { get; set; } = null!;
        public OfferQueryBuildAncillaryOffersFromCatalogOfferings AncillariesPriceRequest { get; set; } = null!;

    }
    public AirWorkbenchAddAncillaryFunction(TravelportJsonAirSession session)
        : base("WorkbenchAddAncillary", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.ReadOnly, session: session)
        { }

    /// <summary>
    /// The catalogOfferingsId is shared by every entry. Each tuple picks a catalog offering, a
    /// product and the passenger it is for.
    /// </summary>
    public async Task<OfferListResponseWrapper> AirAddAncillaryAsync(DataContext context, string catalogOfferingsId, string workbenchId, (string CatalogOfferingId, string ProductId, string PassengerId)[] serviceIDs, CancellationToken ct)
    {
        Csp.WorkbenchID = workbenchId;
        // Builds one BuildAncillaryOffersFromCatalogOfferings per tuple, in input order, each with
        // quantity 1 and the shared catalogOfferingsId under authority "Travelport". Two tuples
        // for passengers P1 and P2 give two entries; an empty array gives an empty list.
        Csp.AncillariesPriceRequest = new OfferQueryBuildAncillaryOffersFromCatalogOfferings
        {
            Type = "OfferQueryBuildAncillaryOffersFromCatalogOfferings",

            BuildAncillaryOffersFromCatalogOfferings = serviceIDs.Select(s =>
                new BuildAncillaryOffersFromCatalogOfferings
                {
                    Type = "BuildAncillaryOffersFromCatalogOfferings",
                    CatalogOfferingsIdentifier = new CatalogOfferingsIdentifier
                    {
                        Identifier = new Identifier
                        { 
                            Value = catalogOfferingsId,
                            Authority = "Travelport"
                        }
                    },
                    CatalogOfferingIdentifier = new CatalogOfferingIdentifier
                    {
                        Id = s.CatalogOfferingId,
                    },
                    ProductIdentifier = new ProductIdentifier
                    {
                        Id = s.ProductId,
                    },
                    TravelerIdentifierRef = new TravelerIdentifierRef
                    {
                        Id = s.PassengerId,
                    },
                    Quantity = 1
                }).ToList()
        };

        var answer = await CallAsync(context, ct).ConfigureAwait(false);
        return (OfferListResponseWrapper)answer;
    }

    protected override async Task<OfferListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
    {
        // Posts the stored request to the workbench whose id is in Csp.WorkbenchID.
        var answer = await apiClient.Air.Book.Airoffer.Reservationworkbench[Csp.WorkbenchID].Offers.Buildancillaryoffersfromcatalogofferings.PostAsync(Csp.AncillariesPriceRequest, requestConfiguration).ConfigureAwait(false);
        return answer;
    }

    protected override BaseResponse? GetBaseResponse(OfferListResponseWrapper answer)
    {
        return answer.OfferListResponse;
    }
}
