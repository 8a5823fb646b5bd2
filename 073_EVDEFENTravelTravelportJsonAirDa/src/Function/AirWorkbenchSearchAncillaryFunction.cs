/*
 * Shops the ancillaries of a reservation workbench in two steps. AirWorkbenchSearchAncillaryAsync
 * builds the request from the workbench id and order owner, stores it in the call parameters Csp,
 * and returns the base class CallAsync result unchanged. The overridden CallServiceAsync posts the
 * request held in Csp to the ancillary-shop endpoint, and GetBaseResponse hands the inner list
 * response to the base for checking. Csp must hold the request before the call runs, since
 * CallServiceAsync reads it only from there.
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
    /// <summary>
    /// Shops the ancillary services that can be added to an opened reservation workbench, via the
    /// ancillary-shop endpoint.
    /// </summary>
    public class AirWorkbenchSearchAncillaryFunction : AirFunctionBase<CatalogOfferingsAncillaryListResponseWrapper, DefaultQueryParameters, AirWorkbenchSearchAncillaryFunction.CallServiceParams>
    {
        /// <summary>
        /// Registers the function on the given session under the name WorkbenchSearchAncillary, as
        /// a read-only GDS function.
        /// </summary>
        public AirWorkbenchSearchAncillaryFunction(TravelportJsonAirSession session) : base("WorkbenchSearchAncillary", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.ReadOnly, session)
        {
        }

        /// <summary>
        /// The workbench is named by its id, with the order owner as the identifier's authority.
        /// </summary>
        public async Task<FunctionResultEx<CatalogOfferingsAncillaryListResponseWrapper>> AirWorkbenchSearchAncillaryAsync(DataContext context, string workbenchId, string orderOwner,
            CancellationToken ct)
        {
            // Every nested object sets Type to its own class name through nameof, so renaming one
            // of these classes changes the value that is sent.
            Csp.AncillariesSearchRequest = new CatalogOfferingsQueryAncillaries()
            {
                Type = nameof(CatalogOfferingsQueryAncillaries),
                AncillaryOfferings = new AncillaryOfferingsBuildFromReservationWorkbench()
                {
                    Type = nameof(AncillaryOfferingsBuildFromReservationWorkbench),
                    BuildFromReservationWorkbench = new BuildFromReservationWorkbench()
                    {
                        Type = nameof(BuildFromReservationWorkbench),
                        ReservationIdentifier = new ReservationIdentifier()
                        {
                            Identifier = new Identifier()
                            {
                                Authority = orderOwner,
                                Value = workbenchId
                            }
                        }
                    }
                }
            };

            var answer = (await CallAsync(context, ct).ConfigureAwait(false));

            return answer;
        }

        protected override async Task<CatalogOfferingsAncillaryListResponseWrapper?> CallServiceAsync(DataContext context, ApiClient apiClient, Action<RequestConfiguration<DefaultQueryParameters>> requestConfiguration)
        {
            // The request posted here is whatever the public method last stored in Csp.
            var answer = await apiClient.Air.Ancillaryshop.Catalogofferingsancillaries.PostAsync(Csp.AncillariesSearchRequest, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        /// <summary>
        /// The base checks the inner ancillary list response.
        /// </summary>
        protected override BaseResponse? GetBaseResponse(CatalogOfferingsAncillaryListResponseWrapper answer) => answer.CatalogOfferingsAncillaryListResponse;

        /// <summary>
        /// Carries the request from AirWorkbenchSearchAncillaryAsync to CallServiceAsync; it stays
        /// null until the former sets it.
        /// </summary>
        public class CallServiceParams
        {
            public CatalogOfferingsQueryAncillaries? AncillariesSearchRequest { get; set; }
        }
    }
}
