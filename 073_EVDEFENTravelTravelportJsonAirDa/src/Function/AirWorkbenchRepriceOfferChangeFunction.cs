/*
 * Reprices an existing reservation workbench against a catalog offering by posting a
 * build-from-catalog-offerings request to the workbench's reprice endpoint.
 * AirWorkbenchRepriceOfferChangeAsync stores the workbench identifier and the request in Csp, then
 * runs the base class's CallAsync. CallServiceAsync reads both values from Csp, so they must be
 * set before the call. GetBaseResponse hands the inner OfferListResponse to the base class.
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
    public class AirWorkbenchRepriceOfferChangeFunction : AirFunctionBase<OfferListResponseWrapper, DefaultQueryParameters, AirWorkbenchRepriceOfferChangeFunction.CallServiceParams>
    {
        public AirWorkbenchRepriceOfferChangeFunction(TravelportJsonAirSession session) : base("WorkbenchRepriceOfferChange", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.Create, session) { }

        protected override async Task<OfferListResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            // The workbench identifier selects the path segment, and the stored request is sent as
            // the body.
            var answer = await apiClient.Air.Reprice.Reservationworkbench[Csp.WorkbenchID].Offers.Buildfromcatalogofferings.PostAsync(Csp.RepriceOfferChangeRequest, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        private const int EnableCachingAndMaxOffersPerPage = 999;
        public async Task<FunctionResultEx<OfferListResponseWrapper>> AirWorkbenchRepriceOfferChangeAsync(DataContext context, string workbenchId, string ownerId, string offerId, CancellationToken ct)
        {
            Csp.WorkbenchID = workbenchId;
            // The catalog offering is identified by ownerId as the authority and offerId as the
            // value; for example, owner "A" and offer "1" produce Identifier { Authority "A",
            // Value "1" }.
            Csp.RepriceOfferChangeRequest = new()
            {
                Type = nameof(OfferQueryBuildFromCatalogOfferings),
                BuildFromCatalogOfferingsRequest = new BuildFromCatalogOfferingsRequestAir()
                {
                    Type = nameof(BuildFromCatalogOfferingsRequestAir),
                    CatalogOfferingIdentifier = new CatalogOfferingIdentifier()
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

        protected override BaseResponse? GetBaseResponse(OfferListResponseWrapper answer) => answer.OfferListResponse;

        /// <summary>
        /// Holds the workbench and request for a single call; each
        /// AirWorkbenchRepriceOfferChangeAsync call overwrites both.
        /// </summary>
        public class CallServiceParams
        {
            public string? WorkbenchID { get; set; }
            public OfferQueryBuildFromCatalogOfferings? RepriceOfferChangeRequest { get; set; }
        }
    }
}
