/*
 * Adds an offer to a reservation workbench by asking the service to build offers from chosen
 * catalog product offerings. AirWorkbenchAddOfferAsync turns the catalog id and each pair of
 * offering and product ids into an OfferQueryBuildFromCatalogProductOfferings. It stores that
 * request with the workbench id in Csp and then calls the inherited CallAsync. The overridden
 * CallServiceAsync posts Csp's request to the workbench's build-from-catalog endpoint and passes
 * the caller's request configuration through unchanged. Because the inputs travel through Csp,
 * they must be set before CallAsync runs.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.Results;
using FenvaTo.RestClient;
using FenvaTo.RestClient.Air.Reservations.Workbenchid.Item.Offers.Buildfromcatalogproductofferings;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function
{
    public class AirWorkbenchAddOfferFunction : AirFunctionBase<OfferListResponseWrapper, Microsoft.Kiota.Abstractions.DefaultQueryParameters, AirWorkbenchAddOfferFunction.CallServiceParams>
    {
        private const int EnableCachingAndMaxOffersPerPage = 999;

        public AirWorkbenchAddOfferFunction(TravelportJsonAirSession session)
            : base("WorkbenchAddOffer", GdsFunctionTypeEnum.ReadOnly, session)
        {
        }

        protected override async Task<OfferListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<Microsoft.Kiota.Abstractions.RequestConfiguration<Microsoft.Kiota.Abstractions.DefaultQueryParameters>>? requestConfiguration)
        {
            // The workbench id fills the path segment and the built offer query becomes the
            // request body.
            var answer = await apiClient.Air.Book.Airoffer.Reservationworkbench[Csp.WorkbenchID].Offers.Buildfromcatalogproductofferings
                .PostAsync(Csp.OfferRequest, requestConfiguration).ConfigureAwait(false);
            
            return answer;
        }
        public async Task<FunctionResultEx<OfferListResponseWrapper>> AirWorkbenchAddOfferAsync(DataContext context, string workbenchId, string offerCatalugId, (string catalogProductOfferingId, string productId)[] offeringSelections, CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;

            // Each selection pair becomes one CatalogProductOfferingSelection holding a single
            // product identifier. For example, the pairs (o1, p1) and (o2, p2) give two
            // selections. An empty array gives an empty selection list, and a null array throws in
            // Select before any request is sent.
            Csp.OfferRequest = new OfferQueryBuildFromCatalogProductOfferings() 
            {
                Type = "OfferQueryBuildFromCatalogProductOfferings",
                BuildFromCatalogProductOfferingsRequest = new BuildFromCatalogProductOfferingsRequestAir()
                {
                    Type = "BuildFromCatalogProductOfferingsRequestAir",
                    CatalogProductOfferingsIdentifier = new CatalogProductOfferingsIdentifier()
                    {
                        Identifier = new Identifier()
                        {
                            Value = offerCatalugId
                        }
                    },
                    CatalogProductOfferingSelection = offeringSelections.Select(os => new CatalogProductOfferingSelection()
                    {
                        CatalogProductOfferingIdentifier = new CatalogProductOfferingIdentifier() { Identifier = new Identifier() { Value = os.catalogProductOfferingId } },
                        ProductIdentifier = new System.Collections.Generic.List<ProductIdentifier>() { new ProductIdentifier() { Identifier = new Identifier() { Value = os.productId } } }
                    }).ToList()
                },
            };

            var answer = await CallAsync(context, ct).ConfigureAwait(false);

            // The base result is returned as is, without the cast used for the nullable receipt
            // wrapper.
            return answer;
        }
        protected override BaseResponse? GetBaseResponse(OfferListResponseWrapper answer) => answer.OfferListResponse;

        /// <summary>
        /// Shared between AirWorkbenchAddOfferAsync, which fills it, and CallServiceAsync, which
        /// reads it.
        /// </summary>
        public class CallServiceParams
        {
            public string? WorkbenchID
            {
                get;
                set;
            }
            public OfferQueryBuildFromCatalogProductOfferings? OfferRequest
            {
                get;
                set;
            }
        }
    }
}
