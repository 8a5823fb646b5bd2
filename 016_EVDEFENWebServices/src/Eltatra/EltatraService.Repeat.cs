/*
 * Exposes the Eltatra booking operations as static calls. They read stored bookings, page through
 * them, and drive an NDC session through shopping, ancillaries, pricing, ordering, payment,
 * repricing and cancellation. Each session-based method obtains a TelvoniaNdcSession from
 * GetSession, makes one or two session calls, and disposes the session in a finally block.
 * Passenger DTOs are converted first where the call needs them. Most of these methods log failures
 * through Serilog and rethrow them as EltatraApiException, carrying the message text and the name
 * of the failing operation. Passenger references built here tie each infant to the non-infant
 * passenger listed just before it.
 */
using Serilog;
using System.Runtime.CompilerServices;
using MivoNix.Client;
using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.Security;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Web.Services.Eltatra.Data;
using EVDEFEN.Web.Services.Eltatra.Exceptions;
using EVDEFEN.Web.Services.Models.Eltatra;
using VCard;
using static MoreLinq.Extensions.ForEachExtension;
using static EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcServiceListResult;

namespace EVDEFEN.Web.Services.Eltatra
{
    /// <summary>
    /// Stateless facade: the only shared value is the session wait timeout, and every session is
    /// acquired and released within a single method call.
    /// </summary>
    public static class EltatraService
    {
        /// <summary>
        /// Passed to GdsSession.GetOrCreateOpenedSessionAsync as its wait timeout in GetSession; it
        /// is the only use of this constant.
        /// </summary>
        private const int WaitTimeoutMs = 2000;

        /// <summary>
        /// Loads one stored booking by id without touching a session. When isRefresh is true, a
        /// booking whose last sync ended in an error is reported as a failure instead of being
        /// returned with stale data.
        /// </summary>
        public async static Task<GdsBooking> GetBookingDetailsAsync(string bookingId, DataContext context, CancellationToken ct, bool isRefresh = false)
        {
            // The type pattern rejects both a null result and an object of any other type, so the
            // caller always gets a real GdsBooking or an EltatraApiException.
            if (await ObjectFabric.GetObjectAsync(typeof(GdsBooking), bookingId, context, bookPrint: false, ct, shouldDistinct: false).ConfigureAwait(continueOnCapturedContext: false) is not GdsBooking booking) throw new EltatraApiException("Unable to get booking Id", bookingId, nameof(GetBookingDetailsAsync));
            // The exception text is the booking's own LastSyncError, so the caller sees why the
            // refresh failed rather than a generic message.
            if (isRefresh && booking.SyncState == SyncStateEnum.Error) throw new EltatraApiException(booking.LastSyncError, bookingId, nameof(GetBookingDetailsAsync));
            return booking;
        }

        /// <summary>
        /// Returns one page of Eltatra bookings, newest first, together with the total number of
        /// matching bookings across all pages.
        /// </summary>
        public async static Task<(GdsBooking[], int)> GetReservationsAsync(string search, int page, int pageSize, DataContext context, CancellationToken ct)
        {
            // The GDS filter is always present, so results are limited to Eltatra bookings even
            // when no search text is given.
            var filters = new List<BackendParameter> { new("GDS", GdsEnum.Eltatra) };
            if (!String.IsNullOrEmpty(search))
            {
                // A non-empty search string is matched against the PNR; null or empty search
                // returns every Eltatra booking.
                filters.Add(new BackendParameter("PNR", search));
            }
            // The total is counted here, before the sort, skip and take parameters are added
            // below, so it covers all matches rather than just the page size.
            int resultsCount = (await ObjectFabric.SearchIdsAsync(typeof(GdsBooking), filters, context, bookPrint: false, ct).ConfigureAwait(false)).Length;

            // Pages are 1-based: page 3 with pageSize 20 gives skip = (3 - 1) * 20 = 40, so
            // records 41 to 60 are requested. Page 0 or below yields a negative skip.
            var skip = (page - 1) * pageSize;
            filters.Add(new("BookDate", "DESC", BackendParameterCompareEnum.SortDirection));
            filters.Add(new(null, skip, BackendParameterCompareEnum.Skip));
            filters.Add(new(null, pageSize, BackendParameterCompareEnum.Take));
            // A null search result becomes an empty array. The page is also re-sorted locally by
            // BookDateUtc, descending, after the backend has already applied its BookDate sort.
            var results = (await ObjectFabric.SearchObjectsAsync<GdsBooking>(filters, context, bookPrint: false, ct).ConfigureAwait(false))?.OrderByDescending(r => r.BookDateUtc).ToArray() ?? Array.Empty<GdsBooking>();
            return (results, resultsCount);
        }

        #region offers, додавання послуг, сплата і бронювання

        /// <summary>
        /// Runs an NDC air-shopping search for the requested flights and passengers. A blank
        /// carrier code means no carrier restriction, because null is passed instead of a
        /// one-element array.
        /// </summary>
        public async static Task<NdcAirShoppingResult> GetOffers(DataContext context, GdsEnum gds, OffersModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);
            var carrierCodes = !String.IsNullOrWhiteSpace(model.CarrierCode) ? new string[] { model.CarrierCode } : null;

            // GetSession is awaited outside the try, so if it throws there is no session to
            // dispose and the finally block is never entered.
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                var searchResult = await session.NdcAirShoppingAsync(context, model.Flights, gdsPaxes, ct, AirShoppingSortingOption.BestPricing, model.BestPricing, model.CabinClass, model.Baggage, model.PriceType, carrierCodes).ConfigureAwait(false);
                return searchResult;
            }
            catch (Exception e)
            {
                // The exception object itself goes only to the log; the caller receives its
                // unwrapped message text inside EltatraApiException.
                Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                throw new EltatraApiException("Unable to get offers", error, nameof(TelvoniaNdcSession.NdcAirShoppingAsync));
            }
            finally
            {
                // Runs on success and on failure alike, so the session is released even when the
                // search throws.
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Lists the ancillary services available for an existing order, identified by order id and
        /// owner. The optional card id is passed through to the session.
        /// </summary>
        public async static Task<NdcServiceListResult> GetServices(DataContext context, GdsEnum gds, ServicesRequestModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                var offer = await session.NdcServiceListAsync(context, model.OrderID, model.OrderOwner, gdsPaxes, ct, model.CardId).ConfigureAwait(false);
                return offer;
            }
            catch (Exception e)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                throw new EltatraApiException("Unable to get services", error, nameof(NdcServiceListResult));
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Fetches seat availability for an existing order, using the same order id, owner and
        /// passenger conversion as GetServices.
        /// </summary>
        public async static Task<NdcSeatAvailabilityResult> GetSeats(DataContext context, GdsEnum gds, SeatsRequestModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                var offer = await session.NdcSeatAvailabilityAsync(context, model.OrderID, model.OrderOwner, gdsPaxes, ct).ConfigureAwait(false);
                return offer;
            }
            catch (Exception e)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                throw new EltatraApiException("Unable to get seats", error, nameof(NdcSeatAvailabilityResult));
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Adds seats and services to a booking in one NdcChangeServicesAndSeatsByPnrAsync call.
        /// The seat arguments come from the seat-availability response and the service arguments
        /// from the service-list response.
        /// </summary>
        public async static Task<GdsBooking> AddServicesSeats(DataContext context, GdsEnum gds, ServicesSeatsAddModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // The arguments fall into two groups, seat offer data and service offer data.
                // AddServices and AddSeats call the same method with one group set to null.
                var offer = await session.NdcChangeServicesAndSeatsByPnrAsync(
                    context,
                    model.PNR,
                    reservedSeats: null,

                    model.SeatsResponseID,
                    model.SeatsOfferID,
                    model.SeatsOwnerID,
                    model.Seats,
                    availableServices: null,

                    model.ServiceResponseID,
                    model.ServiceOfferID,
                    model.ServiceOwnerID,
                    model.Services,
                    gdsPaxes,
                    ct).ConfigureAwait(false);
                return offer;
            }
            catch (Exception e)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to add Telvonia services (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                throw new EltatraApiException("Unable to add services", error, nameof(TelvoniaNdcSession.NdcChangeServicesAndSeatsAsync));
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Adds services only: the seat half of NdcChangeServicesAndSeatsByPnrAsync is passed as
        /// null, and the model's shopping response, offer and owner ids fill the service half.
        /// </summary>
        public async static Task<GdsBooking> AddServices(DataContext context, GdsEnum gds, ServicesAddModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                var offer = await session.NdcChangeServicesAndSeatsByPnrAsync(
                    context,
                    model.PNR,
                    reservedSeats: null,

                    seatsResponseID: null,
                    seatsOfferID: null,
                    seatsOwnerID: null,
                    seats: null,
                    availableServices: null,

                    model.ShoppingResponseID,
                    model.OfferID,
                    model.OwnerID,
                    model.Services,
                    gdsPaxes,
                    ct).ConfigureAwait(false);
                return offer;
            }
            catch (Exception e)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to add Telvonia services (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                throw new EltatraApiException("Unable to add services", error, nameof(TelvoniaNdcSession.NdcChangeServicesAndSeatsAsync));
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Adds seats only: the model's shopping response, offer and owner ids fill the seat half
        /// of the shared call, and every service argument is null.
        /// </summary>
        public async static Task<GdsBooking> AddSeats(DataContext context, GdsEnum gds, SeatsAddModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                var offer = await session.NdcChangeServicesAndSeatsByPnrAsync(
                    context,
                    model.PNR,
                    reservedSeats: null,

                    model.ShoppingResponseID,
                    model.OfferID,
                    model.OwnerID,
                    model.Seats,
                    availableServices: null,

                    serviceResponseID: null,
                    serviceOfferID: null,
                    serviceOwnerID: null,
                    services: null,
                    gdsPaxes,
                    ct).ConfigureAwait(false);
                return offer;
            }
            catch (Exception e)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to add Telvonia seats (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                throw new EltatraApiException("Unable to add seats", error, nameof(TelvoniaNdcSession.NdcChangeServicesAndSeatsAsync));
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Prices the selected trip offers and then creates an order from the priced result, both
        /// in one session. Each step is wrapped separately so the exception names which step
        /// failed.
        /// </summary>
        [Obsolete]
        public async static Task<GdsBooking> CreateOrder(DataContext context, GdsEnum gds, OfferPriceModel model, CancellationToken ct)
        {
            var (gdsPaxes, phonesInfo, emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // Each trip offer becomes an (OfferId, OfferOwner, OfferPaxes) tuple, which is the
                // combined-offer form NdcOfferPriceAsync takes.
                var combiOffers = model.TripOffers.Select(dto => (dto.OfferId, dto.OfferOwner, dto.OfferPaxes)).ToArray();
                NdcOfferPriceResult offerPrice;
                try
                {
                    offerPrice = await session.NdcOfferPriceAsync(context, model.ResponseId, combiOffers, gdsPaxes, ct).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    // FirstOrDefault on a tuple array returns a default tuple when TripOffers is
                    // empty, so the log records a null owner instead of throwing inside the catch
                    // block.
                    Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to get Telvonia offer price (GDS={Gds}, pcc={Pcc}, OfferOwner={OfferOwner})", gds, model.Pcc, combiOffers.FirstOrDefault().OfferOwner);
                    var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                    throw new EltatraApiException("Unable to get offer price", error, nameof(TelvoniaNdcSession.NdcOfferPriceAsync));
                }
                // A null result is treated as a failure so that the next step never dereferences
                // offerPrice.
                if (offerPrice == null) throw new EltatraApiException("Unable to get offer price: NdcOfferPriceAsync returns null.", null, nameof(TelvoniaNdcSession.NdcOfferPriceAsync));

                GdsBooking order;
                try
                {
                    // The order is built from the ids returned by the price step, not from the
                    // model's original offer ids. Passenger contacts produced by
                    // GetGdsPassengersWithEmailsAndPhones go with it.
                    order = await session.NdcOrderCreateAsync(context, offerPrice.ResponseID, offerPrice.Owner, offerPrice.OfferID, offerPrice.OfferItems, gdsPaxes, phonesInfo, emailsInfo, ct).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to get Telvonia order (GDS={Gds}, pcc={Pcc}, offerId={OfferId})", gds, model.Pcc, offerPrice.OfferID);
                    var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                    throw new EltatraApiException("Unable to get order", error, nameof(TelvoniaNdcSession.NdcOrderCreateAsync));
                }
                if (order == null) throw new EltatraApiException("Unable to get order: NdcOrderCreateAsync returns null.", null, nameof(TelvoniaNdcSession.NdcOrderCreateAsync));
                return order;
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Pays for an existing order identified by PNR and PCC through NdcOrderCashPaymentAsync.
        /// The catch blocks turn a failure caused by unconfirmed ancillaries into a distinct
        /// exception type.
        /// </summary>
        public async static Task<GdsBooking> AddPayment(DataContext context, GdsEnum gds, PaymentAddModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                GdsBooking order;
                try
                {
                    // An empty card id is normalised to null before the call, so the session sees
                    // one representation for "no card".
                    var cardId = String.IsNullOrEmpty(model.CardId) ? null : model.CardId;
                    order = await session.NdcOrderCashPaymentAsync(
                        context,
                        model.Pcc,
                        model.PNR,
                        paidMoney: null,
                        reSaveReservation: true,
                        ct,
                        use_3Ds_Request: true,
                        _3dsSet: false,
                        cardId,
                        _3ds_Data: null).ConfigureAwait(false);
                }
                catch (UnconfirmedAncillariesException ex)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(ex, "Unable to pay Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                    throw new NdcPaymentException("Unable to pay order", error, nameof(TelvoniaNdcSession.NdcOrderCashPaymentAsync), ex.Booking);
                }
                catch (Exception e)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to pay Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                    throw new EltatraApiException("Unable to pay order", error, nameof(TelvoniaNdcSession.NdcOrderCashPaymentAsync));
                }
                // Reached only when the payment call returned without throwing; a null booking is
                // still reported as a failed payment.
                if (order == null) throw new EltatraApiException("Unable to pay order: NdcOrderCashPaymentAsync returns null.", null, nameof(TelvoniaNdcSession.NdcOrderCashPaymentAsync));

                return order;
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Asks the session to reprice an existing order by PNR and PCC. The result is returned to
        /// the caller, who can then confirm it through AcceptReprice.
        /// </summary>
        public async static Task<NdcRePriceOrderResult> RepriceOrder(DataContext context, GdsEnum gds, RepriceModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                NdcRePriceOrderResult order;
                try
                {
                    order = await session.NdcRePriceOrderAsync(context, model.PNR, model.Pcc, ct).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to reprice Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                    throw new EltatraApiException("Unable to reprice order", error, nameof(TelvoniaNdcSession.NdcRePriceOrderAsync));
                }
                if (order == null) throw new EltatraApiException("Unable to reprice order: NdcRePriceOrderAsync returns null.", null, nameof(TelvoniaNdcSession.NdcRePriceOrderAsync));

                return order;
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Confirms a reprice for the PNR using the response id returned by RepriceOrder, and
        /// returns the updated booking.
        /// </summary>
        public async static Task<GdsBooking> AcceptReprice(DataContext context, GdsEnum gds, AcceptRepriceModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                GdsBooking order;
                try
                {
                    order = await session.NdcAcceptRePriceAsync(context, model.PNR, model.RepriceResponseID, ct).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to accept reprice Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                    throw new EltatraApiException("Unable to accept reprice order", error, nameof(TelvoniaNdcSession.NdcAcceptRePriceAsync));
                }
                if (order == null) throw new EltatraApiException("Unable to accept reprice order: NdcAcceptRePriceAsync returns null.", null, nameof(TelvoniaNdcSession.NdcAcceptRePriceAsync));

                return order;
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Removes the ancillaries and seats listed in TattoosToDelete from the booking with the
        /// given PNR, and returns the booking as the session reports it afterwards.
        /// </summary>
        public async static Task<GdsBooking> DeleteServicesAndSeats(DataContext context, GdsEnum gds, DeleteServicesAndSeatsModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                GdsBooking order;
                try
                {
                    order = await session.NdcDeleteServicesAndSeatsByPnrAsync(context, model.PNR, model.TattoosToDelete, ct).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to delete services and seats Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                    throw new EltatraApiException("Unable to delete services and seats", error, nameof(TelvoniaNdcSession.NdcDeleteServicesAndSeatsByPnrAsync));
                }
                if (order == null) throw new EltatraApiException("Unable to delete services and seats: NdcDeleteServicesAndSeatsByPnrAsync returns null.", null, nameof(TelvoniaNdcSession.NdcDeleteServicesAndSeatsByPnrAsync));

                return order;
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Requests upsell prices for the selected trip offers. Unlike the offer and service calls,
        /// it has no catch block, so session failures reach the caller unwrapped; only a null
        /// result is turned into EltatraApiException.
        /// </summary>
        public async static Task<NdcOfferPriceUpsellResult> GetUpSellPrices(GdsEnum gds, OfferPriceModel model, DataContext context, CancellationToken ct)
        {
            // Phones and emails are produced by the shared helper but only the passengers are
            // passed to the upsell call.
            var (gdsPaxes, phonesInfo, emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);

            // The offer tuples are built before a session is opened, so a null TripOffers fails
            // without acquiring a session.
            var combiOffers = model.TripOffers.Select(dto => (dto.OfferId, dto.OfferOwner, dto.OfferPaxes)).ToArray();
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                var cardId = String.IsNullOrEmpty(model.CardId) ? null : model.CardId;
                var userSelectedPricing = await session.NdcOfferPriceUpsellAsync(context, model.ResponseId, combiOffers, gdsPaxes, ct, cardId).ConfigureAwait(false);
                if (userSelectedPricing == null) throw new EltatraApiException("Unable to get offer UpSell prices: NdcOfferPriceUpsellAsync returns null.", null, nameof(TelvoniaNdcSession.NdcOfferPriceUpsellAsync));

                return userSelectedPricing;
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Creates an order directly from an offer the caller has already priced, usually one
        /// picked from GetUpSellPrices. Its ResponseId, owner, offer id and items go straight to
        /// NdcOrderCreateAsync without a second pricing step.
        /// </summary>
        public async static Task<GdsBooking> CreateOrder(GdsEnum gds, CreateOrderModel model, DataContext context, CancellationToken ct)
        {
            var (gdsPaxes, phonesInfo, emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // As in AddPayment, an empty card id is normalised to null.
                var cardId = String.IsNullOrEmpty(model.CardId) ? null : model.CardId;
                var order = await session.NdcOrderCreateAsync(context, model.ResponseId, model.Offer.Owner, model.Offer.OfferID, model.Offer.OfferItems, gdsPaxes, phonesInfo, emailsInfo, ct, shoppingOfferAdditinonalPrice: null, cardId: cardId).ConfigureAwait(false);
                // Exceptions from NdcOrderCreateAsync propagate as thrown; only a null order is
                // converted here.
                if (order == null) throw new EltatraApiException("Unable to create order: NdcOrderCreateAsync returns null.", null, nameof(TelvoniaNdcSession.NdcOrderCreateAsync));

                return order;
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        #endregion offers, додавання послуг, сплата і бронювання

        #region cancel

        /// <summary>
        /// First step of cancellation: loads the stored booking, opens a session on that booking's
        /// own GDS and home PCC, and asks for the refund terms of cancelling it. No order is
        /// cancelled by this call.
        /// </summary>
        public async static Task<OrderReshopForRefundResult> RequestCancelReservation(string orderId, DataContext context, CancellationToken ct)
        {
            var booking = await BookingService.GetAsync(orderId, context, ct).ConfigureAwait(false);
            var session = await GetSession(context, booking.GdsType, booking.HomePCC, ct).ConfigureAwait(false);
            try
            {
                var refundInfo = await session.NdcOrderReshopForCancelationAsync(context, booking.PNR, booking.HomePCC, ct).ConfigureAwait(false);
                return refundInfo;
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Second step of cancellation: submits the offer chosen from RequestCancelReservation's
        /// reshop result for the booking's PNR and returns the cancelled booking.
        /// </summary>
        public async static Task<GdsBooking> SubmitCancelReservation(string orderId, DataContext context, string shoppingResponseID, string offerID, string ownerID, NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes, CancellationToken ct)
        {
            // The booking is read with the caller's context, but the session and the cancel call
            // below use freshContext.
            var booking = await BookingService.GetAsync(orderId, context, ct).ConfigureAwait(false);
            // The using declaration keeps freshContext alive until the method ends. It is
            // therefore disposed after the finally block has already disposed the session.
            await using var freshContext = new FreshDataContext($"Canceling of \"{orderId}\" reservation is requested.", context);
            var session = await GetSession(freshContext, booking.GdsType, booking.HomePCC, ct).ConfigureAwait(false);
            try
            {
                var canceledBooking = await session.NdcOrderCancelAsync(freshContext, booking.PNR, shoppingResponseID, offerID, ownerID, orderItemPaxes, ct).ConfigureAwait(false);
                return canceledBooking;
            }
            finally
            {
                if (session != null) await session.DisposeAsync();
            }
        }

        #endregion cancel

        /// <summary>
        /// Returns every corporate card visible to the context, sorted by name. An empty list is
        /// reported as an EltatraApiException instead of being returned.
        /// </summary>
        public static CorporateCard[] GetCorporateCards(DataContext context)
        {
            var cards = CorporateCard.GetAllCards(context).OrderBy(n => n.Name).ToArray();
            if (cards == null || cards.Length < 1) throw new EltatraApiException("Unable to get CorporateCard", "", "GetCorporateCardsAsync");

            return cards;
        }

        /// <summary>
        /// Converts passenger DTOs into GdsPassenger objects with sequential references. Each
        /// non-infant takes the next number, and an infant is attached to the non-infant listed
        /// just before it. For example, ADT, INF, ADT, CHD produce prefix1, prefix1.1 (parent
        /// prefix1), prefix2 and prefix3.
        /// </summary>
        private static GdsPassenger[] GetGdsPassengers(GdsPassengerDto[] paxes)
        {
            List<GdsPassenger> gdsPaxes = new();
            // Counts non-infant passengers only. After each non-infant it holds the number the
            // next non-infant will receive, so paxIndexBase - 1 is the number of the most recent
            // one.
            var paxIndexBase = 1;
            paxes.ForEach(pax =>
            {
                // Infants share the preceding passenger's number with a ".1" suffix. An infant
                // listed before any non-infant passenger gets index 0, so input order matters.
                var paxRef = pax.OriginalPaxType != PaxTypeEnum.INF ? $"{Consts.PaxPrefix}{paxIndexBase}" : $"{Consts.PaxPrefix}{paxIndexBase - 1}.1";
                var gdsPax = new GdsPassenger(paxID: null, paxRef: paxRef)
                {
                    OriginalPaxType = pax.OriginalPaxType,
                    FirstName = pax.FirstName,
                    LastName = pax.LastName,
                    DateOfBirth = pax.BirthdayUtc,
                    PersonInfo = GetGdsPersonInfo(pax),
                };
                if (gdsPax.OriginalPaxType == PaxTypeEnum.INF)
                    gdsPax.ParentIndex = $"{Consts.PaxPrefix}{paxIndexBase - 1}";
                gdsPaxes.Add(gdsPax);
                // Only non-infants advance the counter, so infants do not use up a passenger
                // number.
                if (pax.OriginalPaxType != PaxTypeEnum.INF)
                {
                    paxIndexBase++;
                }
            });
            return gdsPaxes.ToArray();
        }

        /// <summary>
        /// Same numbering as GetGdsPassengers, and it also builds one phone and one email entry per
        /// non-infant passenger, each linked by the same paxRef. Infants appear in the passenger
        /// array but add no contact entries.
        /// </summary>
        private static (GdsPassenger[] gdsPaxes, PhoneInfo[] phonesInfo, EmailInfo[] emailsInfo) GetGdsPassengersWithEmailsAndPhones(GdsPassengerDto[] paxes)
        {
            List<GdsPassenger> gdsPaxes = new();
            List<PhoneInfo> phones = new();
            List<EmailInfo> emails = new();
            var paxIndexBase = 1;
            paxes.ForEach(pax =>
            {
                var paxRef = pax.OriginalPaxType != PaxTypeEnum.INF ? $"{Consts.PaxPrefix}{paxIndexBase}" : $"{Consts.PaxPrefix}{paxIndexBase - 1}.1";
                var gdsPax = new GdsPassenger(paxID: null, paxRef: paxRef)
                {
                    OriginalPaxType = pax.OriginalPaxType,
                    FirstName = pax.FirstName,
                    LastName = pax.LastName,
                    DateOfBirth = pax.BirthdayUtc,
                    PersonInfo = GetGdsPersonInfo(pax),
                };
                var phone = new PhoneInfo
                {
                    PaxRef = paxRef,
                    PhoneNumber = pax.Phone,
                    PhoneType = PhoneTypeEnum.NonIATA,
                    Text = "Phone number",
                    SourceType = "Human fantasy",
                };
                // The address comes from the DTO, and the two remaining constructor arguments are
                // passed as empty strings.
                var email = new EmailInfo(pax.Email, string.Empty, string.Empty)
                {
                    PaxRef = paxRef,
                };
                if (gdsPax.PaxType == PaxTypeEnum.INF)
                {
                    gdsPax.ParentIndex = $"{Consts.PaxPrefix}{paxIndexBase - 1}";
                }
                gdsPaxes.Add(gdsPax);
                // Contacts are added only for non-infants, so the phone and email arrays can be
                // shorter than the passenger array.
                if (pax.OriginalPaxType != PaxTypeEnum.INF)
                {
                    phones.Add(phone);
                    emails.Add(email);
                    paxIndexBase++;
                }
            });
            return (gdsPaxes.ToArray(), phones.ToArray(), emails.ToArray());
        }

        /// <summary>
        /// Builds the document and identity block for one passenger. It returns null when sex or
        /// document type is missing, in which case the passport and nationality fields are dropped
        /// with it.
        /// </summary>
        private static GdsPersonInfo GetGdsPersonInfo(GdsPassengerDto pax)
        {
            if (pax.Sex == null || pax.DocumentType == null)
            {
                return null;
            }
            return new GdsPersonInfo
            {
                FirstName = pax.FirstName,
                FamilyName = pax.LastName,
                Birthday = pax.BirthdayUtc,
                Sex = pax.Sex.Value,
                DocumentType = pax.DocumentType.Value,
                PassportNumber = pax.PassportNumber,
                PassportCountryCode = pax.PassportCountryCode,
                NationalityCountryCode = pax.NationalityCountryCode,
                PassportExpireDate = pax.PassportExpireDateUtc,
            };
        }

        /// <summary>
        /// Every public call opens or reuses a session through this method and disposes it in its
        /// own finally block. Any failure to obtain one is wrapped as EltatraApiException, so
        /// callers see a single exception type.
        /// </summary>
        private async static Task<TelvoniaNdcSession> GetSession(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
        {
            TelvoniaNdcSession session;
            try
            {
                // Reuses an already opened session for this GDS and PCC or opens a new one,
                // waiting up to WaitTimeoutMs. Null is passed for the final argument.
                var sessionSource = await GdsSession.GetOrCreateOpenedSessionAsync(context, gds, pcc, ct, WaitTimeoutMs, null).ConfigureAwait(false);
                // The "as" cast gives null when the pooled session is of another type, and the
                // check below reports that as its own error.
                session = sessionSource.Session as TelvoniaNdcSession;
            }
            catch (Exception e)
            {
                Log.ForContext<TelvoniaNdcSession>().Error(e, "Unable to create Telvonia session (GDS={Gds}, pcc={Pcc})", gds, pcc);
                var error = BelbeRix.Web.Utils.GetOriginalExceptionMessageWithTextWrapping(e);
                throw new EltatraApiException("Unable to create session", error, nameof (GdsSession.GetOrCreateOpenedSessionAsync));
            }
            // Reached when the call succeeded but produced no TelvoniaNdcSession, so callers can
            // rely on a non-null session whenever this method returns.
            if (session == null) throw new EltatraApiException("Unable to create session: session is null or not TelvoniaNdcSession type.", null, nameof (GdsSession.GetOrCreateOpenedSessionAsync));
            return session;
        }
    }
}
