/*
 * Exposes NDC airline booking operations as static methods: searching stored bookings, shopping
 * offers, listing services and seats, adding and deleting ancillaries, creating, paying,
 * repricing, reshopping and cancelling orders. Booking reads go through ObjectFabric or
 * BookingService. The order operations get a TelvoniaNdcSession from GetSession, make their NDC
 * call on it and close it afterwards. Request passenger DTOs are first turned into GdsPassenger
 * arrays whose references run T1, T2 and so on, with each infant attached to the passenger before
 * it. Contact data is built alongside them where an order is created. ReshopOrder also checks and
 * splits the requested route and builds flight descriptors before it opens a session.
 */
using MoreLinq.Extensions;
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.Security;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Web.Services.Eltatra.Data;
using EVDEFEN.Web.Services.Eltatra.Exceptions;
using EVDEFEN.Web.Services.Models.Eltatra;
using VCard;
using ILog = Serilog.ILogger;

namespace EVDEFEN.Web.Services.Eltatra
{
    /// <summary>
    /// Each operation opens a session through GetSession, makes one NDC session call and disposes
    /// the session in a finally block. Where a call is wrapped, failures are logged and rethrown as
    /// EltatraApiException carrying the original exception message.
    /// </summary>
    public static class EltatraService
    {
        /// <summary>
        /// Session wait passed by GetSession to GdsSession.GetOrCreateOpenedSessionAsync. Every
        /// session-opening method in this class goes through GetSession, so changing it affects all
        /// of them at once.
        /// </summary>
        const int WaitTimeoutMs = 2000;

        /// <summary>
        /// Loads a booking by id and throws EltatraApiException when it is not found.
        /// </summary>
        public static async Task<GdsBooking> GetBookingDetailsAsync(string bookingId, DataContext context, CancellationToken ct, bool isRefresh = false)
        {
            // The cast with 'as' means an object of another type gives null as well, and then
            // takes the same not-found path as a missing id.
            GdsBooking? booking = await ObjectFabric.GetObjectAsync(typeof(GdsBooking), bookingId, context, false, ct).ConfigureAwait(false) as GdsBooking;
            if(booking is null)
            {
                throw new EltatraApiException("Unable to get booking Id", bookingId, nameof(GetBookingDetailsAsync));
            }
            // The sync error is only checked on a refresh. On a normal read a booking in the Error
            // state is still returned. On a refresh the booking's LastSyncError becomes the
            // exception message.
            if(isRefresh && booking.SyncState == SyncStateEnum.Error)
            {
                throw new EltatraApiException(booking.LastSyncError, bookingId, nameof(GetBookingDetailsAsync));
            }
            return booking;
        }

        /// <summary>
        /// Returns one page of NDC bookings and the total number of matches. The page number is
        /// 1-based: the offset is (page - 1) * pageSize. The total comes from a separate id search
        /// run before paging is applied.
        /// </summary>
        public static async Task<(GdsBooking[] Page, int TotalCount)> GetReservationsAsync(string search, int page, int pageSize,DataContext context, CancellationToken ct)
        {
            // The two GDS conditions are nested as a list under one unnamed parameter whose
            // compare op is 'and'. Only bookings stored for NDCTelvonia or NDCEltatra are meant to
            // be searched here.
            List<BackendParameter> listParam =
            [
                new BackendParameter(name: null, compareOp: BackendParameterCompareEnum.and, value:
                                     new List<BackendParameter>
                                     {
                                        new BackendParameter("GDS", GdsEnum.NDCTelvonia),
                                        new BackendParameter("GDS", GdsEnum.NDCEltatra)
                                     })
            ];

            // An empty or null search adds no PNR filter, so every booking of those two GDS values
            // is counted and paged.
            if (!string.IsNullOrEmpty(search))
            {
                listParam.Add(new BackendParameter("PNR", search));
            }

            // This id search runs before the sort and paging parameters are appended to the same
            // list. The count therefore covers every match and not just one page, so it must stay
            // above those Add calls.
            string[] allIds = await ObjectFabric.SearchIdsAsync(typeof(GdsBooking), listParam, context, false, ct).ConfigureAwait(false);

            int totalCount = allIds.Length;

            // Example: page 3 with pageSize 20 gives offset 40, so the backend is asked for 20
            // bookings starting after the first 40 in BookDate order. Page 1 gives offset 0.
            int offset = (page - 1) * pageSize;
            listParam.Add(new BackendParameter("BookDate", "DESC", BackendParameterCompareEnum.SortDesc));
            listParam.Add(new BackendParameter(name: null, value: offset, compareOp: BackendParameterCompareEnum.SortParitialOffset));
            listParam.Add(new BackendParameter(name: null, value: pageSize, compareOp: BackendParameterCompareEnum.SortPartialCount));

            // The same parameter list, now carrying the filters plus the sort, offset and count,
            // fetches the full objects for this page only.
            List<GdsBooking> all = await ObjectFabric.SearchObjectsAsync<GdsBooking>(listParam, context, false, ct).ConfigureAwait(false);

            // The page is sorted again in memory by BookDateUtc, newest first. The returned order
            // does not depend on the order the backend hands back.
            List<GdsBooking> sorted = all.OrderByDescending(r => r.BookDateUtc).ToList();

            return (sorted.ToArray() ?? System.Array.Empty<GdsBooking>(), totalCount);
        }

        /// <summary>
        /// Air shopping for new trips. Passengers are mapped to T-numbered GdsPassengers and the
        /// model's flights and pricing options are passed through with default sorting.
        /// </summary>
        public static async Task<NdcAirShoppingResult> GetOffers(DataContext context, GdsEnum gds,
                                                                                  OffersModel model, CancellationToken ct)
        {
            GdsPassenger[] gdsPaxes = GetGdsPassengers(model.Passengers);
            // A blank or whitespace carrier code becomes null, meaning no carrier filter.
            // Otherwise the single code is sent as a one-element array.
            string[]? carrierCodes = string.IsNullOrWhiteSpace(model.CarrierCode) ? null : [model.CarrierCode];

            // The session is obtained outside the try. A GetSession failure is already an
            // EltatraApiException, is not wrapped a second time, and leaves no session for the
            // finally block to dispose.
            TelvoniaNdcSession? session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

            try
            {
                return await session.NdcAirShoppingAsync(context, model.Flights, gdsPaxes, ct,
                                                 AirShoppingSortingOption.Default,
                                                 model.BestPricing, model.CabinClass,
                                                 model.Baggage, model.PriceType, carrierCodes).ConfigureAwait(false);

            }
            catch (Exception ex)
            {
                // The full exception goes to the log. The caller gets an EltatraApiException whose
                // detail is the message text from GetOriginalExceptionMessageWithTextWrapping.
                Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                throw new EltatraApiException("Unable to get offers", error, nameof(session.NdcAirShoppingAsync));
            }
            finally
            {
                // Runs on success and on failure alike, so the session is closed before the result
                // or the exception reaches the caller.
                await session.DisposeAsync();
            }
        }
        
        /// <summary>
        /// Shopping for changes to an existing order, located by the model's PNR. Unlike GetOffers
        /// it sends no passenger list, only flights, pricing options and an optional single
        /// carrier.
        /// </summary>
        public static async Task<NdcAirShoppingResult> GetReshopOffers(DataContext context, GdsEnum gds,
                                                                               ReshopOffersModel model, CancellationToken ct)
        {
            // Same rule as in GetOffers: a blank carrier code means no carrier filter.
            string[]? carrierCodes = string.IsNullOrWhiteSpace(model.CarrierCode) ? null : [model.CarrierCode];

            TelvoniaNdcSession? session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

            try
            {
                return await session.NdcAirShoppingForReshoppingAsync(context, model.Pnr, model.Flights, ct,
                                                 AirShoppingSortingOption.Default,
                                                 model.BestPricing, model.CabinClass,
                                                 model.Baggage, model.PriceType, carrierCodes).ConfigureAwait(false);

            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                throw new EltatraApiException("Unable to get offers", error, nameof(session.NdcAirShoppingAsync));
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Lists the services offered for an existing order, identified by OrderID and OrderOwner,
        /// for the mapped passengers. The model's CardId is passed through as given.
        /// </summary>
        public static async Task<NdcServiceListResult> GetServices(DataContext context, GdsEnum gds,
                                                                   ServicesRequestModel model, CancellationToken ct)
        {
            GdsPassenger[] gdsPaxes = GetGdsPassengers(model.Passengers);

            TelvoniaNdcSession? session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

            try
            {
                return await session.NdcServiceListAsync(context, model.OrderID, model.OrderOwner, gdsPaxes, ct, model.CardId).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                throw new EltatraApiException("Unable to get services", error, nameof(NdcServiceListResult));
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Seat availability for an existing order. It takes the same order identifiers and
        /// passenger mapping as GetServices.
        /// </summary>
        public static async Task<NdcSeatAvailabilityResult> GetSeats(DataContext context, GdsEnum gds,
                                                                     SeatsRequestModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            TelvoniaNdcSession? session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

            try
            {
                return await session.NdcSeatAvailabilityAsync(context, model.OrderID, model.OrderOwner, gdsPaxes, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                throw new EltatraApiException("Unable to get seats", error, nameof(NdcSeatAvailabilityResult));
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Adds seats and services in one change call by PNR. Its positional arguments form two
        /// groups: response, offer and owner ids plus seat items, then the same three ids plus
        /// service items. This method fills both groups.
        /// </summary>
        public static async Task<GdsBooking> AddServicesSeats(DataContext context, GdsEnum gds,
                                                              ServicesSeatsAddModel model, CancellationToken ct)
        {
            GdsPassenger[] gdsPaxes = GetGdsPassengers(model.Passengers);

            TelvoniaNdcSession? session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

            try
            {
                // The two lone nulls, after the PNR and between the groups, are left empty by all
                // three add methods in this class.
                return await session.NdcChangeServicesAndSeatsByPnrAsync(
                    context, model.PNR,
                    null,
                    model.SeatsResponseID, model.SeatsOfferID, model.SeatsOwnerID, model.Seats,
                    null,
                    model.ServiceResponseID, model.ServiceOfferID, model.ServiceOwnerID, model.Services,
                    gdsPaxes, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to add Telvonia services (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                throw new EltatraApiException("Unable to add services", error,
                                                "NdcChangeServicesAndSeatsAsync");
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Fills only the service group of the shared change call and passes null for every seat
        /// argument, so only services are requested.
        /// </summary>
        public static async Task<GdsBooking> AddServices(DataContext context, GdsEnum gds,
                                                         ServicesAddModel model, CancellationToken ct)
        {
            GdsPassenger[] gdsPaxes = GetGdsPassengers(model.Passengers);

            TelvoniaNdcSession? session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

            try
            {
                return await session.NdcChangeServicesAndSeatsByPnrAsync(
                    context, model.PNR,
                    null,
                    null, null, null, null,
                    null,
                    model.ShoppingResponseID, model.OfferID, model.OwnerID, model.Services,
                    gdsPaxes, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to add Telvonia services (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                throw new EltatraApiException("Unable to add services", error, "NdcChangeServicesAndSeatsAsync");
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Fills only the seat group, using the model's ShoppingResponseID, OfferID and OwnerID as
        /// the seat ids, and passes null for every service argument.
        /// </summary>
        public static async Task<GdsBooking> AddSeats(DataContext context, GdsEnum gds,
                                                      SeatsAddModel model, CancellationToken ct)
        {
            GdsPassenger[] gdsPaxes = GetGdsPassengers(model.Passengers);

            TelvoniaNdcSession? session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);

            try
            {
                return await session.NdcChangeServicesAndSeatsByPnrAsync(
                    context, model.PNR,
                    null,
                    model.ShoppingResponseID, model.OfferID, model.OwnerID, model.Seats,
                    null,
                    null, null, null, null,
                    gdsPaxes, ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to add Telvonia seats (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                throw new EltatraApiException("Unable to add seats", error, "NdcChangeServicesAndSeatsAsync");
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// A two-step flow. It first prices the chosen offers, then creates the order from the
        /// priced offer's response, owner and offer ids rather than the ones in the request. Each
        /// step fails with its own EltatraApiException, and a null from either call counts as a
        /// failure too.
        /// </summary>
        [Obsolete]
        public static async Task<GdsBooking> CreateOrder(DataContext context, GdsEnum gds,
                                                         OfferPriceModel model, CancellationToken ct)
        {
            (GdsPassenger[] gdsPaxes, PhoneInfo[] phonesInfo, EmailInfo[] emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);

            // The outer try and finally dispose the session whichever of the two inner steps
            // fails.
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // Each trip offer becomes an (id, owner, paxes) tuple, the form NdcOfferPriceAsync
                // takes for pricing several offers together.
                var combiOffers = model.TripOffers.Select(dto => (dto.OfferId, dto.OfferOwner, dto.OfferPaxes)).ToArray();

                NdcOfferPriceResult offerPrice;
                try
                {
                    offerPrice = await session.NdcOfferPriceAsync(context, model.ResponseId, combiOffers, gdsPaxes, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    // Item2 is the owner of the first offer. With no trip offers, FirstOrDefault
                    // returns a default tuple and the logged owner is null.
                    Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to get Telvonia offer price (GDS={Gds}, pcc={Pcc}, OfferOwner={OfferOwner})",
                              gds, model.Pcc, combiOffers.FirstOrDefault().Item2);
                    string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                    throw new EltatraApiException("Unable to get offer price", error, nameof(session.NdcOfferPriceAsync));
                }
                // A null price result is turned into an exception, so the order step below always
                // has a priced offer to read from.
                if (offerPrice is null)
                    throw new EltatraApiException("Unable to get offer price: NdcOfferPriceAsync returns null.", null, nameof(session.NdcOfferPriceAsync));

                GdsBooking? order;
                try
                {
                    // The order is created from ids returned by pricing, so the order matches what
                    // was actually priced.
                    order = await session.NdcOrderCreateAsync(context,
                                                              offerPrice.ResponseID, offerPrice.Owner, offerPrice.OfferID, offerPrice.OfferItems,
                                                              gdsPaxes, phonesInfo, emailsInfo, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    // The failing offer id comes from the pricing result, not from the request,
                    // because that is the id sent to NdcOrderCreateAsync.
                    Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to get Telvonia order (GDS={Gds}, pcc={Pcc}, offerId={OfferId})",
                              gds, model.Pcc, offerPrice.OfferID);
                    string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                    throw new EltatraApiException("Unable to get order", error, nameof(session.NdcOrderCreateAsync));
                }
                if (order is null)
                    throw new EltatraApiException("Unable to get order: NdcOrderCreateAsync returns null.", null, nameof(session.NdcOrderCreateAsync));

                return order;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }
        
        /// <summary>
        /// Pays an existing order by PNR for the model's PCC. When the payment call raises
        /// UnconfirmedAncillariesException, the caller gets an NdcPaymentException instead of the
        /// general error.
        /// </summary>
        public static async Task<GdsBooking> AddPayment(DataContext context, GdsEnum gds,
                                                        PaymentAddModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // An empty card id is sent as null, like a missing one.
                var cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;
                GdsBooking? order;
                try
                {
                    // The boolean flags and the null after the PNR are passed positionally to the
                    // session call, and their meaning is defined there.
                    order = await session.NdcOrderCashPaymentAsync(context, model.Pcc, model.PNR, null, true, ct, true, false, cardId).ConfigureAwait(false);
                }
                catch (UnconfirmedAncillariesException ex)
                {
                    // This catch must stay before the general one, and C# rejects the reverse
                    // order. It keeps ex.Booking on the NdcPaymentException, so the caller still
                    // receives the booking state when ancillaries are unconfirmed.
                    Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to pay Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                    throw new NdcPaymentException("Unable to pay order", error, nameof(session.NdcOrderCashPaymentAsync), ex.Booking);
                }
                catch (Exception ex)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to pay Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                    throw new EltatraApiException("Unable to pay order", error, nameof(session.NdcOrderCashPaymentAsync));
                }
                // A null from the payment call counts as a failure, so callers only ever receive a
                // non-null order.
                if (order is null)
                {
                    throw new EltatraApiException("Unable to pay order: NdcOrderCashPaymentAsync returns null.", null, nameof(session.NdcOrderCashPaymentAsync));
                }

                return order;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Asks for a new price of an existing order by PNR and PCC. It returns the reprice result
        /// itself, not a booking, which AcceptReprice can later confirm.
        /// </summary>
        public static async Task<NdcRePriceOrderResult> RepriceOrder(DataContext context, GdsEnum gds,
                                                                     RepriceModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                NdcRePriceOrderResult? order;
                try
                {
                    // The PCC goes both to GetSession above and into the reprice call itself.
                    order = await session.NdcRePriceOrderAsync(context, model.PNR, model.Pcc, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to reprice Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                    throw new EltatraApiException("Unable to reprice order", error, nameof(session.NdcRePriceOrderAsync));
                }
                if (order is null)
                {
                    throw new EltatraApiException("Unable to reprice order: NdcRePriceOrderAsync returns null.", null, nameof(session.NdcRePriceOrderAsync));
                }

                return order;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Confirms an earlier reprice for the PNR using the model's RepriceResponseID and returns
        /// the updated booking. A null result is treated as a failure.
        /// </summary>
        public static async Task<GdsBooking> AcceptReprice(DataContext context, GdsEnum gds,
                                                           AcceptRepriceModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                GdsBooking? order;
                try
                {
                    order = await session.NdcAcceptRePriceAsync(context, model.PNR, model.RepriceResponseID, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to accept reprice Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                    throw new EltatraApiException("Unable to accept reprice order", error, nameof(session.NdcAcceptRePriceAsync));
                }
                if (order is null)
                {
                    throw new EltatraApiException("Unable to accept reprice order: NdcAcceptRePriceAsync returns null.", null, nameof(session.NdcAcceptRePriceAsync));
                }

                return order;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }
        
        /// <summary>
        /// Accepts a reshop offer for the PNR, using the offer owner, reshop response id, offer id
        /// and per-item passenger mapping from the model, and returns the updated booking.
        /// </summary>
        public static async Task<GdsBooking> AcceptReshop(DataContext context, GdsEnum gds,
                                                           AcceptReshopModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                GdsBooking? order;
                try
                {
                    
                    order = await session.NdcAcceptReShopAsync(context, model.PNR, model.OfferOwner, model.ReshopResponseID, model.OfferID, model.OrderItemPaxes, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to accept reprice Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                    throw new EltatraApiException("Unable to accept reprice order", error, nameof(session.NdcAcceptRePriceAsync));
                }
                if (order is null)
                {
                    throw new EltatraApiException("Unable to accept reprice order: NdcAcceptRePriceAsync returns null.", null, nameof(session.NdcAcceptRePriceAsync));
                }

                return order;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }
        
        /// <summary>
        /// Removes the items named by TattoosToDelete from the order with this PNR and returns the
        /// resulting booking.
        /// </summary>
        public static async Task<GdsBooking> DeleteServicesAndSeats(DataContext context, GdsEnum gds,
                                                                    DeleteServicesAndSeatsModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                GdsBooking? order;
                try
                {
                    order = await session.NdcDeleteServicesAndSeatsByPnrAsync(context, model.PNR, model.TattoosToDelete, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to delete services and seats Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                    throw new EltatraApiException($"Unable to delete services and seats", error, nameof(session.NdcDeleteServicesAndSeatsByPnrAsync));
                }
                if (order is null)
                {
                    throw new EltatraApiException("Unable to delete services and seats: NdcDeleteServicesAndSeatsByPnrAsync returns null.", null, nameof(session.NdcDeleteServicesAndSeatsByPnrAsync));
                }

                return order;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }
        
        /// <summary>
        /// Exceptions from the upsell call are not wrapped; only a null result becomes
        /// EltatraApiException.
        /// </summary>
        public static async Task<NdcOfferPriceUpsellResult> GetUpSellPrices(GdsEnum gds, OfferPriceModel model, DataContext context, CancellationToken ct)
        {
            (GdsPassenger[] gdsPaxes, PhoneInfo[] phonesInfo, EmailInfo[] emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);

            // The offer tuples are built before the session is opened, so an error while reading
            // the model leaves no session open.
            var combiOffers = model.TripOffers.Select(dto => (dto.OfferId, dto.OfferOwner, dto.OfferPaxes)).ToArray();
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // Empty card id becomes null, the same rule as in AddPayment and the non-obsolete
                // CreateOrder.
                var cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;
                // The mapped phones and emails are not used by the upsell call; only passengers,
                // offers and the card id are sent.
                var userSelectedPricing = await session.NdcOfferPriceUpsellAsync(context, model.ResponseId, combiOffers, gdsPaxes, ct, cardId).ConfigureAwait(false);
                if (userSelectedPricing is null)
                    throw new EltatraApiException("Unable to get offer UpSell prices: NdcOfferPriceUpsellAsync returns null.", null, nameof(session.NdcOfferPriceUpsellAsync));
                return userSelectedPricing;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Creates the order directly from an offer priced earlier, with no pricing step.
        /// Exceptions from the session call reach the caller unwrapped; only a null result becomes
        /// EltatraApiException.
        /// </summary>
        public static async Task<GdsBooking> CreateOrder(GdsEnum gds, CreateOrderModel model, DataContext context, CancellationToken ct)
        {
            (GdsPassenger[] gdsPaxes, PhoneInfo[] phonesInfo, EmailInfo[] emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);

            // The response id comes from the model, while owner, offer id and items come from
            // model.Offer, the offer priced earlier.
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // An empty card id is normalised to null, then passed by name to the order call.
                var cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;

                var order = await session.NdcOrderCreateAsync(context,
                                                          model.ResponseId, model.Offer.Owner, model.Offer.OfferID, model.Offer.OfferItems,
                                                          gdsPaxes, phonesInfo, emailsInfo, ct,
                                                          cardId: cardId).ConfigureAwait(false);
                if (order is null)
                    throw new EltatraApiException("Unable to create order: NdcOrderCreateAsync returns null.", null, nameof(session.NdcOrderCreateAsync));
                return order;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }
        
        /// <summary>
        /// Builds flight descriptors and per-segment fare bases from the request, then reshops the
        /// order by PNR. Route errors are plain Exception, not EltatraApiException, and
        /// exceptions from the session call are not wrapped either.
        /// </summary>
        public static async Task<NdcReShopOrderResult> ReshopOrder(GdsEnum gds, ReshopOrderModel model, DataContext context, CancellationToken ct)
        {
            // Kept in a local because a single combined outbound and return header below replaces
            // it with two separate origin-destinations.
            ReshopOrderModel.OriginDestination[] originDestinationsEx = model.OriginDestinations;
            // All segments are flattened in request order. The route split walks this array by
            // index and expects segments listed in travel order.
            var allSegments = originDestinationsEx.SelectMany(od => od.Segments).ToArray();

            // No objects comparison, because ndc handler trim all trailing spaces in aircraft type and other string claring

            var segmentCabinClasses = allSegments.Select(s => s.CabinClass).Distinct().ToArray();

            // Example: one segment in Economy and one in Business gives two distinct values, and
            // the request is rejected before any session is opened. With one value, index 0 is
            // later used as every descriptor's class.
            if (segmentCabinClasses.Length > 1)
                throw new Exception($"More than one cabin classes ({string.Join(", ", segmentCabinClasses)}), only one class per NDC order supported by OrderReshopRQ");

            // Segment numbers run on across all origin-destinations without restarting. Three
            // outbound segments followed by two return ones are numbered 1 to 5.
            int segmentNumber = 1;

            var fareBasisList = new List<(int SegmentNumber, string passengerType, string fareBasis, string tktDesignator)>();    // Need to know about PTC: adult/child/infant 

            // Splitting happens only for a single origin-destination. Its ComposedHeader holds two
            // route parts separated by a comma, for example "AAA-BBB, BBB-AAA" for an outbound and
            // a return.
            if (originDestinationsEx.Length == 1)
            {
                string[] composedHeaderCommaSplitted = originDestinationsEx[0].ComposedHeader.Split(",");

                if (composedHeaderCommaSplitted.Length > 1)
                {
                    // Three or more comma-separated parts are rejected. Only an outbound and a
                    // return can be split.
                    if (composedHeaderCommaSplitted.Length != 2) throw new Exception($"More than two origin-destinations supported classes, ({originDestinationsEx[0]}) route " +
                                                                       $"can not be processed");

                    // Each trimmed part is split on '-', so index 0 is its origin and index 1 its
                    // destination.
                    string[] splittedOutgoing = composedHeaderCommaSplitted[0].Trim().Split('-');
                    string[] splittedIngoing = composedHeaderCommaSplitted[1].Trim().Split('-');

                    var outgoingSegmentList = new List<ReshopOrderModel.Segment>();
                    var ingoingSegmentList = new List<ReshopOrderModel.Segment>();

                    // The outbound must start at the first segment. Otherwise the split cannot map
                    // segments to the route.
                    if(allSegments[0].DepartureCode != splittedOutgoing[0]) throw new Exception($"First outgoing segment departure code {allSegments[0].DepartureCode} " +
                                                                                                         $"doesn't match {splittedOutgoing[0]}, cannot be processed");

                    // Collects outbound segments until one arrives at the outbound destination.
                    // Example with "AAA-CCC, CCC-AAA" and segments AAA-BBB, BBB-CCC, CCC-AAA: it
                    // stops at i = 1 after adding the first two.
                    int i = 0;
                    for (; i < allSegments.Length; i++)
                    {
                        outgoingSegmentList.Add(allSegments[i]);

                        if (allSegments[i].ArrivalCode == splittedOutgoing[1]) break;
                    }

                    // If no segment arrives at the outbound destination, the loop ends with i
                    // equal to the array length and the route is rejected.
                    if (i >= allSegments.Length) throw new Exception($"Cannot find segment with arrival code that match outgoing route part destination point {splittedOutgoing[1]}, cannot be processed");

                    // The pre-increment moves i to the first return segment. In the example i
                    // becomes 2 and that segment must depart from CCC.
                    if (allSegments[++i].DepartureCode != splittedIngoing[0])
                    {
                        throw new Exception($"First ingoing segment #{i + 1} departure code {allSegments[i].DepartureCode} " +
                                            $"doesn't match return point {splittedIngoing[0]}, cannot be processed");
                    }

                    // Continues from the same index, collecting return segments until one arrives
                    // at the return destination. In the example it stops again at i = 2.
                    for (; i < allSegments.Length; i++)
                    {
                        ingoingSegmentList.Add(allSegments[i]);

                        if (allSegments[i].ArrivalCode == splittedIngoing[1]) break;
                    }

                    // The return must end on the final segment. Any segments left after the return
                    // destination make the route invalid.
                    if(i != allSegments.Length - 1) throw new Exception($"Last segment arrival code doesn't match ingoing route part destination point {splittedIngoing[1]}, cannot be processed");

                    // The single combined entry is replaced by two origin-destinations numbered 1
                    // and 2, each with its trimmed header and its own segments, so the loop below
                    // builds two flight descriptors.
                    originDestinationsEx = new ReshopOrderModel.OriginDestination[]{
                        new ()
                        {
                            Number = 1,
                            ComposedHeader = composedHeaderCommaSplitted[0].Trim(),
                            Segments = outgoingSegmentList.ToArray()
                        },
                        new ()
                        {
                            Number = 2,
                            ComposedHeader = composedHeaderCommaSplitted[1].Trim(),
                            Segments = ingoingSegmentList.ToArray()
                        }
                    };
                }
            }

            // One FlightDescriptor is built per origin-destination, either as given in the request
            // or after the split above.
            var flighsDescriptorList = new List<FlightDescriptor>();

            foreach (var od in originDestinationsEx)
            {
                // Index 0 of the header is used as the descriptor's departure and index 1 as its
                // arrival. Headers are expected to be in "FROM-TO" form.
                string[] splittedFromTo = od.ComposedHeader.Split('-');

                FlightDescriptor fd = new FlightDescriptor()
                {
                    DepartureCode = splittedFromTo[0],
                    ArrivalCode = splittedFromTo[1],
                };

                var segmentDescriptorsList = new List<FlightSegmentValuedDescriptor>();

                foreach (var ods in od.Segments)
                {
                    // Any cabin option other than the four listed maps to CabinClassEnum.Unknown
                    // instead of failing.
                    var cabinClass = ods.CabinClass switch
                    {
                        AirShoppingCabinClassOption.Economy => CabinClassEnum.Economy,
                        AirShoppingCabinClassOption.PremiumEconomy => CabinClassEnum.PremiumEconomy,
                        AirShoppingCabinClassOption.Business => CabinClassEnum.Business,
                        AirShoppingCabinClassOption.First => CabinClassEnum.First,
                        _ => CabinClassEnum.Unknown
                    };

                    // The number is taken and then incremented for the next segment. Departure
                    // time is the date plus the parsed time text: a time of "14:30" adds 14 hours
                    // 30 minutes, and text TimeSpan.Parse cannot read throws FormatException.
                    var segment = new FlightSegmentValuedDescriptor(segmentNumber++, (string)ods.DepartureCode,
                                                                    (string)ods.ArrivalCode, (string)ods.Carrier,
                                                                    ods.FlightNumber, ods.DepartureDate + TimeSpan.Parse(ods.DepartureTime),
                                                                    0, 0, ods.BoardingClass, null, null,
                                                                    cabinClass, null, null, null, null, null, null, ods.BrandCode, false, null, null);

                    segmentDescriptorsList.Add(segment);

                    // Each fare basis is tagged with this segment's number, so the flat
                    // fareBasisList can be matched back to segments across all
                    // origin-destinations.
                    foreach (var fb in ods.FareBasises)
                    {
                        fareBasisList.Add((segment.SegmentNumber, fb.PaxType, fb.Code, fb.TicketDesignator));
                    }
                }

                fd.FlightSegmentValuedDescriptors = segmentDescriptorsList.ToArray();
                // The origin-destination departs when its first segment does. An
                // origin-destination with no segments makes First throw InvalidOperationException.
                fd.DepartureDateTime = segmentDescriptorsList.First().DepartureDateTime;
                // Every descriptor gets the single cabin class checked earlier, since all segments
                // share it.
                fd.CabinClass = segmentCabinClasses[0];

                flighsDescriptorList.Add(fd);
            }

            // The session is opened only after all route checks and mapping, so a rejected route
            // never opens a session.
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // The model's autoExch flag is passed through unchanged with the PNR, descriptors
                // and fare bases.
                var reshopResult = await session.NdcOrderReshopFlightSpecificAsync(context, model.Pnr, flighsDescriptorList.ToArray(), 
                                                                                   fareBasisList.ToArray(), model.autoExch, ct).ConfigureAwait(false);

                if (reshopResult is null)
                    throw new EltatraApiException("Unable to reshop order: NdcOrderReshopFlightSpecificAsync returns null.", null, nameof(session.NdcOrderCreateAsync));
                return reshopResult;
            }
            finally
            {
                await session.DisposeAsync();
            }
        }
        
        /// <summary>
        /// Looks up the stored booking first, then opens a session for that booking's own GDS and
        /// HomePCC instead of values from the request, and asks for a refund quote via
        /// reshop-for-cancellation. Errors are not wrapped here.
        /// </summary>
        public static async Task<OrderReshopForRefundResult> RequestCancelReservation(string orderId, DataContext context, CancellationToken ct)
        {
            GdsBooking booking = await BookingService.GetAsync(orderId, context, ct).ConfigureAwait(false);

            TelvoniaNdcSession? session = await GetSession(context, booking.GdsType, booking.HomePCC, ct).ConfigureAwait(false);

            try
            {
                // The booking's PNR and HomePCC identify the order to the cancellation reshop.
                return await session.NdcOrderReshopForCancelationAsync(context, booking.PNR, booking.HomePCC, ct).ConfigureAwait(false);
            }
            finally
            {
                await session.DisposeAsync();
            }
        }
        
        /// <summary>
        /// Cancels a stored booking by its id. The optional response, offer and owner ids and item
        /// paxes come from the caller, for example from a prior RequestCancelReservation, and are
        /// passed on unchanged.
        /// </summary>
        public static async Task<GdsBooking> SubmitCancelReservation(string orderId, DataContext context, string? shoppingResponseID, string? offerID, string? ownerID, NdcAcceptReshopFunction.OfferItemPaxes[]? orderItemPaxes, CancellationToken ct)
        {
            GdsBooking booking = await BookingService.GetAsync(orderId, context, ct).ConfigureAwait(false);

            // The booking is read with the caller's context, but the session and the cancel call
            // use this FreshDataContext. Declared with await using outside the try, it is disposed
            // when the method exits, after the session's finally block has run.
            await using FreshDataContext freshContext = new FreshDataContext($"Canceling of \"{orderId}\" reservation is requested.", context);

            TelvoniaNdcSession? session = await GetSession(freshContext, booking.GdsType, booking.HomePCC, ct).ConfigureAwait(false);

            try
            {
                // The returned booking comes from the cancel call made in the fresh context.
                return await session.NdcOrderCancelAsync(freshContext, booking.PNR, shoppingResponseID, offerID, ownerID, orderItemPaxes, ct).ConfigureAwait(false);
            }
            finally
            {
                await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Returns every corporate card from the context, sorted by name. No cards at all is
        /// reported as an EltatraApiException, not as an empty array.
        /// </summary>
        public static CorporateCard[] GetCorporateCards(DataContext context)
        {
            CorporateCard[] cards = CorporateCard.GetAllCards(context).OrderBy(n => n.Name).ToArray();
            if (cards is null || cards.Length < 1)
            {
                throw new EltatraApiException("Unable to get CorporateCard", "", "GetCorporateCardsAsync");
            }

            return cards;
        }

        /// <summary>
        /// Maps passenger DTOs to GdsPassengers in array order. Example: ADT, INF, ADT, CHD becomes
        /// T1, T1.1 with parent T1, then T2 and T3. Each infant takes the reference of the
        /// non-infant just before it, so infants must follow their adult in the array.
        /// </summary>
        static GdsPassenger[] GetGdsPassengers(GdsPassengerDto[] paxes)
        {
            var gdsPaxes = new List<GdsPassenger>();

            int paxIndexBase = 1;

            // Runs in array order, which the numbering depends on, and updates paxIndexBase
            // captured by the lambda.
            MoreLinq.Extensions.ForEachExtension.ForEach(paxes, pax =>
            {
                // paxIndexBase - 1 is the number of the last non-infant already added, because the
                // counter only advances after a non-infant.
                var paxRef =  (pax.OriginalPaxType != "INF") ? $"T{paxIndexBase}" : $"T{paxIndexBase - 1}.1";
                var gdsPax = new GdsPassenger(null, paxRef)
                {
                    OriginalPaxType = pax.OriginalPaxType,

                    FirstName = pax.FirstName,
                    LastName = pax.LastName,
                    DateOfBirth = pax.BirthdayUtc,
                    PersonInfo = GetGdsPersonInfo(pax)
                };

                // The infant's ParentIndex is the adult reference without the ".1" suffix, for
                // example T1 for T1.1.
                if (gdsPax.OriginalPaxType == "INF") gdsPax.ParentIndex = $"T{paxIndexBase - 1}";

                gdsPaxes.Add(gdsPax);

                // Only non-infants advance the counter, so infants never use up a T number.
                if (pax.OriginalPaxType != "INF")
                {
                    paxIndexBase++;
                }
            });

            return gdsPaxes.ToArray();
        }

        /// <summary>
        /// Uses the same numbering as GetGdsPassengers and also builds one phone and one email per
        /// non-infant, each tied to that passenger through the same PaxRef.
        /// </summary>
        static (GdsPassenger[] Paxes, PhoneInfo[] Phones, EmailInfo[] Emails) GetGdsPassengersWithEmailsAndPhones(GdsPassengerDto[] paxes)
        {
            var gdsPaxes = new List<GdsPassenger>();
            var phones = new List<PhoneInfo>();
            var emails = new List<EmailInfo>();

            int paxIndexBase = 1;

            MoreLinq.Extensions.ForEachExtension.ForEach(paxes, pax =>
            {
                var paxRef =  (pax.OriginalPaxType != "INF") ? $"T{paxIndexBase}" : $"T{paxIndexBase - 1}.1";
                
                var gdsPax = new GdsPassenger(null, paxRef)
                {
                    OriginalPaxType = pax.OriginalPaxType,

                    FirstName = pax.FirstName,
                    LastName = pax.LastName,
                    DateOfBirth = pax.BirthdayUtc,
                    PersonInfo = GetGdsPersonInfo(pax)
                };

                // Built for every passenger, but added below only for non-infants.
                var phone = new PhoneInfo()
                {
                    PaxRef = paxRef,
                    PhoneNumber = pax.Phone,
                    PhoneType = PhoneTypeEnum.Handy,
                    Text = "Phone number",
                    SourceType = "Human fantasy"
                };

                // Email entries are created with empty strings for the second and third
                // constructor arguments and CRM as the source.
                var email = new EmailInfo(pax.Email, string.Empty, string.Empty, EmailInfoSourceEnum.CRM)
                {
                    PaxRef = paxRef
                };

                if (gdsPax.PaxType == "INF")
                {
                    gdsPax.ParentIndex = $"T{paxIndexBase - 1}";
                }

                gdsPaxes.Add(gdsPax);

                // Infants add no phone or email, so the returned arrays have one entry per
                // non-infant, in passenger order.
                if (pax.OriginalPaxType != "INF")
                {
                    phones.Add(phone);
                    emails.Add(email);
                    paxIndexBase++;
                }
            });

            return (gdsPaxes.ToArray(), phones.ToArray(), emails.ToArray());
        }

        /// <summary>
        /// Returns person details only when both Sex and DocumentType are present. If either is
        /// missing the passenger gets a null PersonInfo and the passport fields are not sent.
        /// </summary>
        static GdsPersonInfo? GetGdsPersonInfo(GdsPassengerDto pax)
        {
            if (!pax.Sex.HasValue || !pax.DocumentType.HasValue)
            {
                return null;
            }

            GdsPersonInfo GdsPaxInfo = new GdsPersonInfo()
            {
                FirstName = pax.FirstName,
                FamilyName = pax.LastName,
                Birthday = pax.BirthdayUtc,
                Sex = pax.Sex.Value,
                DocumentType = pax.DocumentType.Value,
                PassportNumber = pax.PassportNumber,
                PassportCountryCode = pax.PassportCountryCode,
                NationalityCountryCode = pax.NationalityCountryCode,
                PassportExpireDate = pax.PassportExpireDateUtc
            };

            return GdsPaxInfo;
        }

        /// <summary>
        /// A session of another type for this GDS and PCC is rejected like a failed creation.
        /// Creation errors are logged and rethrown as EltatraApiException with the original
        /// message.
        /// </summary>
        static async Task<TelvoniaNdcSession> GetSession(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
        {
            TelvoniaNdcSession? session;
            try
            {
                // Reuses an opened session for this GDS and PCC or creates one, waiting with
                // WaitTimeoutMs.
                GdsSessionCreationResult sessionSource =
                    await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, pcc, ct, WaitTimeoutMs).ConfigureAwait(false);

                // The 'as' cast turns a session of another type into null. The null check sits
                // outside the catch, so that case is reported once with its own message.
                session = sessionSource.Session as TelvoniaNdcSession;
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to create Telvonia session (GDS={Gds}, pcc={Pcc})", gds, pcc);
                string error = ex.GetOriginalExceptionMessageWithTextWrapping();
                throw new EltatraApiException("Unable to create session", error, nameof(GdsSession.GetOrCreateOpenedSessionAsync));
            }

            // Callers can use the returned session without checking for null.
            if (session is null)
                throw new EltatraApiException("Unable to create session: session is null or not TelvoniaNdcSession type.", null, nameof(GdsSession.GetOrCreateOpenedSessionAsync));

            return session;
        }
    }
}
