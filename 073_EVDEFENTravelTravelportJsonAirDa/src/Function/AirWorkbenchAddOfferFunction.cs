/*
 * Builds priced offers on a reservation workbench from chosen catalog product offerings.
 * AirWorkbenchAddOfferAsync stores the workbench id in Csp. It also turns the catalog id and the
 * (offering, product) pairs into an OfferQueryBuildFromCatalogProductOfferings request, stored in
 * Csp as well, and then calls CallAsync. CallServiceAsync posts that request to the
 * buildfromcatalogproductofferings endpoint of the workbench. GetBaseResponse returns the
 * OfferListResponse of the reply.
 */
using Microsoft.Kiota.Abstractions;

using FenvaTo.RestClient;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;

public class AirWorkbenchAddOfferFunction : AirFunctionBase<OfferListResponseWrapper, DefaultQueryParameters, AirWorkbenchAddOfferFunction.CallServiceParams>
    {
        public class CallServiceParams
        {
            /// <summary>
            /// The null! initialisers assume both values are set by AirWorkbenchAddOfferAsync
            /// before CallAsync; CallServiceAsync reads them unchecked.
            /// </summary>
            public string WorkbenchID { get; set; } = null!;
            public OfferQueryBuildFromCatalogProductOfferings OfferRequest { get; set; } = null!;

        }

        private const int EnableCachingAndMaxOffersPerPage = 999;

        public AirWorkbenchAddOfferFunction(TravelportJsonAirSession session)
            : base("WorkbenchAddOffer", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.ReadOnly, session: session)
        { }

        /// <summary>
        /// Reads both the workbench id and the request body from Csp, so it depends on the public
        /// method having run first.
        /// </summary>
        protected override async Task<OfferListResponseWrapper> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            var answer = await apiClient.Air.Book.Airoffer.Reservationworkbench[Csp.WorkbenchID].Offers.Buildfromcatalogproductofferings.PostAsync(Csp.OfferRequest, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        /// <summary>
        /// The offerCatalugId names the whole catalog response. Each tuple chooses one catalog
        /// product offering and one product within it.
        /// </summary>
        public async Task<FunctionResultEx<OfferListResponseWrapper>> AirWorkbenchAddOfferAsync(DataContext context, string workbenchId, string offerCatalugId, (string CatalogProductOfferingId, string ProductId)[] offeringSelections, CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;
            // The catalog identifier and every nested identifier carry only a Value, with no
            // Authority set.
            Csp.OfferRequest = new OfferQueryBuildFromCatalogProductOfferings
            {
                Type = "OfferQueryBuildFromCatalogProductOfferings",
                BuildFromCatalogProductOfferingsRequest = new BuildFromCatalogProductOfferingsRequestAir
                {
                    Type = "BuildFromCatalogProductOfferingsRequestAir",
                    CatalogProductOfferingsIdentifier = new CatalogProductOfferingsIdentifier
                    {
                        Identifier = new Identifier { Value = offerCatalugId }
                    },
                    CatalogProductOfferingSelection = offeringSelections.Select(os =>
                        new CatalogProductOfferingSelection
                        {
                            CatalogProductOfferingIdentifier = new CatalogProductOfferingIdentifier
                            {
                                Identifier = new Identifier { Value = os.CatalogProductOfferingId },
                            },
                            ProductIdentifier =
                            [
                                new()
                                {
                                    // Each selection lists exactly one product identifier. Two
                                    // tuples therefore give two selections with one product each,
                                    // in input order, and an empty array gives an empty selection
                                    // list.
                                    Identifier = new Identifier
                                    {
                                        Value = os.ProductId,
                                    },
                                },
                            ],
                        }).ToList()
                }

            };
            var answer = await CallAsync(context, ct).ConfigureAwait(false);
            return answer;
        }

        protected override BaseResponse? GetBaseResponse(OfferListResponseWrapper answer)
        {
            return answer.OfferListResponse;
        }
    }
