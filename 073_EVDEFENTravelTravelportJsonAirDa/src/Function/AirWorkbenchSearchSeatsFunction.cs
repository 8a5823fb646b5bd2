/*
 * Asks for the seat availability of an offer on a reservation workbench in two steps.
 * AirSearchSeatsAsync builds the request from the workbench id, the order owner and the offer's
 * base64 id, stores it in the call parameters Csp, and returns the base class CallAsync result
 * unchanged. The overridden CallServiceAsync posts the request held in Csp to the
 * seat-availabilities endpoint. GetBaseResponse hands the inner ancillary list response to the
 * base for checking. The request must be stored before the call, because CallServiceAsync reads it
 * only from Csp.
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
    /// Asks for the seat availability of an offer held in an opened reservation workbench, via the
    /// seat search endpoint.
    /// </summary>
    public class AirWorkbenchSearchSeatsFunction : AirFunctionBase<CatalogOfferingsAncillaryListResponseWrapper, DefaultQueryParameters, AirWorkbenchSearchSeatsFunction.CallServiceParams>
    {
        /// <summary>
        /// Registers the function on the given session under the name WorkbenchSearchSeats, as a
        /// read-only GDS function.
        /// </summary>
        public AirWorkbenchSearchSeatsFunction(TravelportJsonAirSession session) : base("WorkbenchSearchSeats", EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum.ReadOnly, session)
        {
        }

        /// <summary>
        /// The workbench is named by its id; the offer by its base64 id (other fields are ignored by
        /// the service), with the order owner as the offer identifier's authority.
        /// </summary>
        public async Task<FunctionResultEx<CatalogOfferingsAncillaryListResponseWrapper>> AirSearchSeatsAsync(DataContext context, string workbenchId, string orderOwner,
            string offerBase64Id, CancellationToken ct)
        {
            // Each nested object sets Type to its own class name through nameof. The reservation
            // identifier carries no Authority; the order owner goes only to the offer identifier.
            Csp.SeatAvailabilityRequest = new CatalogOfferingsQuerySeatAvailability()
            {
                Type = nameof(CatalogOfferingsQuerySeatAvailability),
                SeatAvailabilityOfferings = new SeatAvailabilityOfferingsBuildFromReservationWorkbench()
                {
                    Type = nameof(SeatAvailabilityOfferingsBuildFromReservationWorkbench),
                    BuildFromReservationWorkbench = new BuildFromReservationWorkbench()
                    {
                        Type = nameof(BuildFromReservationWorkbench),
                        ReservationIdentifier = new ReservationIdentifier()
                        {
                            Identifier = new Identifier()
                            {
                                Value = workbenchId
                            }
                        },
                        OfferIdentifier = new OfferIdentifier()
                        {
                            Identifier = new Identifier()
                            {
                                Authority = orderOwner,
                                Value = offerBase64Id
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
            // Posts the request that AirSearchSeatsAsync last stored in Csp, and returns the reply
            // as it comes, possibly null.
            var answer = await apiClient.Air.Search.Seat.Catalogofferingsancillaries.Seatavailabilities.PostAsync(Csp.SeatAvailabilityRequest, requestConfiguration).ConfigureAwait(false);
            return answer;
        }

        /// <summary>
        /// The base checks the inner ancillary list response.
        /// </summary>
        protected override BaseResponse? GetBaseResponse(CatalogOfferingsAncillaryListResponseWrapper answer) => answer.CatalogOfferingsAncillaryListResponse;

        /// <summary>
        /// Carries the seat request from AirSearchSeatsAsync to CallServiceAsync; it stays null
        /// until the former sets it.
        /// </summary>
        public class CallServiceParams
        {
            public CatalogOfferingsQuerySeatAvailability? SeatAvailabilityRequest { get; set; }
        }
    }
}
