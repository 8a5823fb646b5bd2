/*
 * Runs airline shopping, order creation, payment, repricing, reshopping, cancellation and seat and
 * service changes through a TravelportJsonAirSession that GetSession obtains from
 * GdsSession.GetOrCreateOpenedSessionAsync. Before any session is opened, each public method turns
 * its request model into GDS-layer inputs: passenger arrays with T-style references, carrier code
 * arrays, or flight descriptors. GetGdsPassengers and GetGdsPassengersWithEmailsAndPhones share
 * one numbering scheme: non-infants are numbered in order, and each infant is attached to the
 * non-infant just before it. ReshopOrder does the most local work: it checks cabin classes, may
 * split a single round-trip origin-destination into two legs, and builds numbered segment
 * descriptors plus fare basis tuples.
 */
using MoreLinq.Extensions;
using Serilog;
using MivoNix.Client;
using BrivoLio;
using BelbeRix.Web;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.Services.Bookings;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
using EVDEFEN.Web.Services.Eltatra.Data;
using EVDEFEN.Web.Services.Eltatra.Exceptions;
using EVDEFEN.Web.Services.Models.Eltatra;
using static EVDEFEN.Travel.Telvonia.DataFabric.Gds.NdcSeatAvailabilityResult;

namespace EVDEFEN.Web.Services.Eltatra
{
    /// <summary>
    /// Every public operation follows the same pattern. It acquires a TravelportJsonAirSession
    /// through GetSession, then makes one session call, and disposes the session in finally.
    /// Session failures and most operation failures surface as EltatraApiException.
    /// GetUpSellPrices, CreateOrder, RequestCancelReservation and SubmitCancelReservation let
    /// exceptions from the session call propagate as thrown; they only wrap a null result.
    /// </summary>
    public static class TPJsonAirService
    {
        /// <summary>
        /// Passed to GetOrCreateOpenedSessionAsync in GetSession as its last argument; going by the
        /// name, 2000 is milliseconds, so two seconds.
        /// </summary>
        private const int WaitTimeoutMs = 2000;

        /// <summary>
        /// Searches offers. Passengers and carrier codes are converted before the session is
        /// opened, so a bad model fails without touching the GDS. Any failure of the search call is
        /// logged and rethrown as EltatraApiException.
        /// </summary>
        public static async Task<NdcAirShoppingResult> GetOffers(DataContext context, GdsEnum gds, OffersModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);
            // Splits on both commas and spaces, dropping empties and trimming. For example, "BA,
            // LH" first gives "BA", "" and "LH", and the empty entry is removed, leaving
            // ["BA","LH"]. A null, empty or all-blank value sends null instead of an empty array.
            var carrierCodes = !string.IsNullOrWhiteSpace(model.CarrierCode)
                ? model.CarrierCode.Split([',', ' '], StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)
                : null;

            // The session is acquired outside try. If GetSession throws, there is nothing to
            // dispose, and its own EltatraApiException is not caught and rewrapped below.
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // The arguments are positional, so their order must match the session method's
                // parameter list. Sorting is fixed to None here, not taken from the model.
                return await session.AirCreateAirSearchAsync(
                    context,
                    model.Flights,
                    gdsPaxes,
                    ct,
                    AirShoppingSortingOption.None,
                    model.BestPricing,
                    model.CabinClass,
                    model.Baggage,
                    model.PriceType,
                    carrierCodes
                ).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Only the text from GetOriginalExceptionMessageWithTextWrapping reaches the new
                // exception, because ex itself is not passed to the EltatraApiException
                // constructor. The log entry is the only place that keeps the full exception.
                Log.ForContext<TelvoniaNdcSession>()
                    .Error(ex, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                throw new EltatraApiException("Unable to get offers", error, "AirCreateAirSearchAsync");
            }
            finally
            {
                // Runs on both success and failure, so the session is released even while the
                // wrapped exception is propagating.
                if(session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Pays an existing order by PNR. It passes null as the value, two true flags and an
        /// optional card id. Failures are split into two groups: an UnconfirmedAncillariesException
        /// becomes an NdcPaymentException that carries the booking, and anything else becomes an
        /// EltatraApiException.
        /// </summary>
        public static async Task<GdsBooking> AddPayment(DataContext context, GdsEnum gds, PaymentAddModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                GdsBooking order;
                try
                {
                    // Normalises an empty card id to null, so the session only ever sees null for
                    // "no card". The same normalisation appears in GetUpSellPrices and
                    // CreateOrder.
                    var cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;

                    order = await session.NdcOrderCashPaymentAsync(
                        context,
                        model.Pcc,
                        model.PNR,
                        value: null,
                        true,
                        ct,
                        true,
                        cardId: cardId)
                    .ConfigureAwait(false);
                }
                catch (UnconfirmedAncillariesException uaex)
                {
                    // This clause must stay above catch (Exception), because C# rejects a specific
                    // catch placed after a general one. The booking taken from uaex is handed to
                    // NdcPaymentException, so the caller still receives it although payment
                    // failed.
                    Log.ForContext<TravelportJsonAirSession>()
                        .Error(uaex, "Unable to pay TPJsonAir order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = Utils.GetOriginalExceptionMessageWithTextWrapping(uaex);
                    throw new NdcPaymentException("Unable to pay order", error, "NdcOrderCashPaymentAsync", uaex.Booking);
                }
                catch (Exception ex)
                {
                    Log.ForContext<TravelportJsonAirSession>()
                        .Error(ex, "Unable to pay TPJsonAir order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                    throw new EltatraApiException("Unable to pay order", error, "NdcOrderCashPaymentAsync");
                }

                // The null check sits outside the inner try. Its EltatraApiException is thrown
                // as is and not rewrapped by the general catch.
                if (order == null)
                {
                    throw new EltatraApiException($"Unable to pay order: NdcOrderCashPaymentAsync returns null.", null, "NdcOrderCashPaymentAsync");
                }

                return order;
            }
            finally
            {
                if(session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Prices the chosen trip offers with upsell options. It converts passengers and offers
        /// first, opens a session and makes one call. A null result is reported as
        /// EltatraApiException, but exceptions thrown by the call pass through unchanged.
        /// </summary>
        public static async Task<NdcOfferPriceUpsellResult> GetUpSellPrices(
            GdsEnum gds, OfferPriceModel model, DataContext context, CancellationToken ct)
        {
            var (gdsPaxes, phonesInfo, emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);
            // Builds one (id, owner, paxes) tuple per trip offer. The OfferPaxes array is cast to
            // INdcOfferItemPaxes[] to match the session signature. This runs before GetSession, so
            // a null TripOffers throws ArgumentNullException from Select before any session is
            // acquired.
            var combiOffers = model.TripOffers.Select(dto => (dto.OfferId, dto.OfferOwner, (INdcOfferItemPaxes[])dto.OfferPaxes)).ToArray();

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                var cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;

                var userSelectedPricing = await session.NdcOfferPriceUpsellAsync(
                        context,
                        model.ResponseId,
                        combiOffers,
                        gdsPaxes,
                        ct, 
                        cardId)
                    .ConfigureAwait(false);

                if (userSelectedPricing == null)
                    throw new EltatraApiException(
                        $"Unable to get offer UpSell prices: NdcOfferPriceUpsellAsync returns null.", null, "NdcOfferPriceUpsellAsync");

                return userSelectedPricing;
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Builds GDS passengers together with one phone entry and one email entry per non-infant,
        /// all keyed by the same reference. Adults and children get T1, T2 and so on in list order.
        /// An infant gets the previous number plus ".1". For example, ADT, INF, CHD, ADT becomes
        /// T1, T1.1, T2, T3, giving three phones and three emails.
        /// </summary>
        private static (GdsPassenger[] gdsPaxes, PhoneInfo[] phones, EmailInfo[] emails) GetGdsPassengersWithEmailsAndPhones(
            GdsPassengerDto[] paxes)
        {
            List<GdsPassenger> gdsPaxes = new ();
            List<PhoneInfo> phones = new();
            List<EmailInfo> emails = new();

            // Holds the next number for a non-infant. It starts at 1 and changes only after a
            // non-infant, so an infant always refers to the number used last.
            int paxIndexBase = 1;
            // The lambda captures and changes paxIndexBase and the three lists, so references
            // depend on list order. If the input were reordered, the refs and the infant-to-parent
            // links would change.
            MoreLinq.Extensions.ForEachExtension.ForEach(paxes, pax =>
            {
                // An infant listed first gets "T0.1", because no non-infant has been numbered yet
                // at that point.
                var paxRef = (pax.OriginalPaxType != "INF") ? $"T{paxIndexBase}" : $"T{paxIndexBase - 1}.1";

                var gdsPass = new GdsPassenger(gdsBookingId: null, paxRef)
                { 
                    OriginalPaxType = pax.OriginalPaxType,
                    FirstName = pax.FirstName,
                    LastName = pax.LastName,
                    DateOfBirth = pax.BirthdayUtc, 
                    PersonInfo = GetGdsPersonInfo(pax),
                };

                // Built for every passenger but added only for non-infants further down, so an
                // infant's phone number is dropped.
                PhoneInfo phone = new ()
                {
                    PaxRef = paxRef,
                    PhoneNumber = pax.Phone,
                    PhoneType = PhoneTypeEnum.Mobile,
                    Text = "Phone number",
                    SourceType = "Human fantasy"
                };

                // Only the address and PaxRef come from the passenger; the two text fields are
                // empty and the source is Undefined.
                EmailInfo email = new (pax.Email, string.Empty, string.Empty, EmailInfoSourceEnum.Undefined)
                {
                    PaxRef = paxRef
                };

                // This check tests PaxType on the built GdsPassenger, while the reference and list
                // checks test the DTO's OriginalPaxType.
                if (gdsPass.PaxType == "INF")
                {
                    // Links the infant to the non-infant numbered just before it. With ADT, INF
                    // the parent is T1.
                    gdsPass.ParentIndex = $"T{paxIndexBase - 1}";
                }

                gdsPaxes.Add(gdsPass);

                // Advancing the counter only here is what lets the next infant reuse this
                // passenger's number through paxIndexBase - 1.
                if (pax.OriginalPaxType != "INF")
                {
                    phones.Add(phone);
                    emails.Add(email);
                    ++paxIndexBase;
                }
            });

            return (gdsPaxes.ToArray(), phones.ToArray(), emails.ToArray());
        }

        /// <summary>
        /// Creates an order from the priced offer, sending passengers, phones and emails built by
        /// GetGdsPassengersWithEmailsAndPhones. Seat and service offer parameters are all null. A
        /// null result becomes EltatraApiException; exceptions from the call propagate unchanged.
        /// </summary>
        public static async Task<GdsBooking> CreateOrder(
            GdsEnum gds, CreateOrderModel model, DataContext context, CancellationToken ct)
        {
            var (gdsPaxes, phonesInfo, emailsInfo) = GetGdsPassengersWithEmailsAndPhones(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                var cardId = string.IsNullOrEmpty(model.CardId) ? null : model.CardId;

                var order = await session.NdcOrderCreateAsync(
                    context,
                    model.ResponseId,
                    model.Offer.Owner,
                    model.Offer.OfferID,
                    model.Offer.OfferItems,
                    gdsPaxes,
                    phonesInfo,
                    emailsInfo,
                    null, null, null, null, null, null, null, null, // no seat or service offers
                    cardId: cardId, ct: ct
                    ).ConfigureAwait(false);
                
                if (order == null) throw new EltatraApiException(
                    $"Unable to create order: AirOrderCreateAsync returns null.", null, "NdcOrderCreateAsync");

                return order;
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }


        /// <summary>
        /// Asks the GDS what a cancellation would refund. The stored booking supplies the GDS type,
        /// HomePCC and PNR. Because the booking is loaded before GetSession, a failed lookup never
        /// opens a session.
        /// </summary>
        public static async Task<OrderReshopForRefundResult> RequestCancelReservation(string orderId, DataContext context, CancellationToken ct)
        {
            var booking = await BookingService.GetAsync(orderId, context, ct).ConfigureAwait(false);

            var session = await GetSession(context, booking.GdsType, booking.HomePCC, ct).ConfigureAwait(false);
            try
            {
                return await session.NdcOrderReshopForCancelationAsync(context, booking.PNR, booking.HomePCC, ct).ConfigureAwait(false);    
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Confirms a cancellation with the reshop ids returned by the earlier request step. The
        /// booking supplies the GDS type, HomePCC and PNR. Both the session and the call use a
        /// FreshDataContext built from the caller's context, not the caller's context itself.
        /// </summary>
        public static async Task<GdsBooking> SubmitCancelReservation(
            string orderId,
            DataContext context,
            string shoppingResponseID,
            string offerID, 
            string ownerID,
            NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes,
            CancellationToken ct)
        {
            var booking = await BookingService.GetAsync(orderId, context, ct).ConfigureAwait(false);

            // Text handed to FreshDataContext along with the caller's context.
            var txt = $"Canceling of \"{orderId}\" reservation is requested.";

            // Because of await using, this context is disposed when the method exits, which is
            // after the finally block below has disposed the session.
            await using var freshContext = new FreshDataContext(txt, context);
            var session = await GetSession(freshContext, booking.GdsType, booking.HomePCC, ct).ConfigureAwait(false);
            try
            {
                return await session.NdcOrderCancelAsync(
                    freshContext, booking.PNR, shoppingResponseID, offerID, ownerID, orderItemPaxes, ct
                ).ConfigureAwait(false);
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Adds seats and services to a booking in one NdcChangeServicesAndSeatsByPnrAsync call.
        /// Both delete lists are null, so nothing is removed. Failures are logged and wrapped as
        /// EltatraApiException.
        /// </summary>
        public static async Task<GdsBooking> AddServicesSeats(DataContext context, GdsEnum gds, ServicesSeatsAddModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                // Positional order: PNR, seats to delete (null), the seat response, offer, owner
                // and seats, services to delete (null), then the service response, offer, owner
                // and services, and finally the passengers.
                return await session.NdcChangeServicesAndSeatsByPnrAsync(
                    context,
                    model.PNR,
                    null,
                    model.SeatsResponseID, model.SeatsOfferID, model.SeatsOwnerID, model.Seats,
                    null,
                    model.ServiceResponseID, model.ServiceOfferID, model.ServiceOwnerID, model.Services,
                    gdsPaxes,
                    ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>()
                    .Error(ex, "Unable to add Telvonia services (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                throw new EltatraApiException("Unable to add services", error, "NdcChangeServicesAndSeatsAsync");
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Lists the services offered for an order, identified by order id, PNR and owner. Unlike
        /// the payment and order methods, it passes CardId through as given, without turning empty
        /// into null.
        /// </summary>
        public static async Task<NdcServiceListResult> GetServices(DataContext context, GdsEnum gds, ServicesRequestModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                return await session.NdcServiceListAsync(
                    context,
                    model.OrderID,
                    model.Pnr,
                    model.OrderOwner,
                    gdsPaxes,
                    ct,
                    model.CardId
                ).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>()
                    .Error(ex, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                throw new EltatraApiException("Unable to get services", error, "NdcServiceListResult");
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Adds services only. It uses the same session call as AddServicesSeats but passes null
        /// for every seat parameter and both delete lists.
        /// </summary>
        public static async Task<GdsBooking> AddServices(DataContext context, GdsEnum gds, ServicesAddModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                return await session.NdcChangeServicesAndSeatsByPnrAsync(
                    context,
                    model.PNR,
                    seatsToDelete: null,
                    seatResponseID: null, seatOfferID: null, seatOwnerID: null, seatsToAdd: null,
                    servicesToDelete: null,
                    model.ShoppingResponseID, model.OfferID, model.OwnerID, model.Services,
                    paxes: gdsPaxes, 
                    ct
                ).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>()
                    .Error(ex, "Unable to add Telvonia services (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                throw new EltatraApiException("Unable to add services", error, "NdcChangeServicesAndSeatsAsync");
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Fetches the seat map for an order, identified by order id, PNR and owner. Failures are
        /// logged and wrapped as EltatraApiException.
        /// </summary>
        public static async Task<NdcSeatAvailabilityResult> GetSeats(DataContext context, GdsEnum gds, SeatsRequestModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                return await session.NdcSeatAvailabilityAsync(
                    context,
                    model.OrderID,
                    model.Pnr,
                    model.OrderOwner,
                    gdsPaxes,
                    ct).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>()
                    .Error(ex, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                throw new EltatraApiException("Unable to get seats", error, "NdcSeatAvailabilityResult");
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Adds seats only. The seat group takes the model's shopping response, offer and owner
        /// ids, and every service parameter is null.
        /// </summary>
        public static async Task<GdsBooking> AddSeats(DataContext context, GdsEnum gds, SeatsAddModel model, CancellationToken ct)
        {
            var gdsPaxes = GetGdsPassengers(model.Passengers);

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                return await session.NdcChangeServicesAndSeatsByPnrAsync(
                    context,
                    model.PNR,
                    null,
                    model.ShoppingResponseID, model.OfferID, model.OwnerID, model.Seats,
                    servicesToDelete: null,
                    serviceResponseID: null,
                    serviceOfferID: null,
                    serviceOwnerID: null,
                    servicesToAdd: null,
                    paxes: gdsPaxes,
                    ct
                ).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>()
                    .Error(ex, "Unable to add Telvonia seats (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                throw new EltatraApiException("Unable to add seats", error, "NdcChangeServicesAndSeatsAsync");
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Builds GDS passengers with the same T-numbering and infant linking as
        /// GetGdsPassengersWithEmailsAndPhones, but without contacts. Here the infant check uses
        /// OriginalPaxType throughout. Keep the two methods in step if the numbering changes, since
        /// refs from both are sent to the same session.
        /// </summary>
        private static GdsPassenger[] GetGdsPassengers(GdsPassengerDto[] paxes)
        {
            List<GdsPassenger> gdsPaxes = new();

            int paxIndexBase = 1;
            MoreLinq.Extensions.ForEachExtension.ForEach(paxes, pax =>
            {
                var paxRef = (pax.OriginalPaxType != "INF") ? $"T{paxIndexBase}" : $"T{paxIndexBase - 1}.1";

                var gdsPass = new GdsPassenger(gdsBookingId: null, paxRef)
                { 
                    OriginalPaxType = pax.OriginalPaxType,
                    FirstName = pax.FirstName,
                    LastName = pax.LastName,
                    DateOfBirth = pax.BirthdayUtc, 
                    PersonInfo = GetGdsPersonInfo(pax),
                };
                
                if (gdsPass.OriginalPaxType == "INF")
                    gdsPass.ParentIndex = $"T{paxIndexBase - 1}";
                
                gdsPaxes.Add(gdsPass);

                if (pax.OriginalPaxType != "INF")
                {
                    ++paxIndexBase;
                }
            });

            return gdsPaxes.ToArray();
        }

        /// <summary>
        /// Returns null unless both Sex and DocumentType have values. When it does build the info,
        /// the passport and nationality fields are copied as they are, even if they are null.
        /// </summary>
        private static GdsPersonInfo GetGdsPersonInfo(GdsPassengerDto pax)
        {
            if (!pax.Sex.HasValue || !pax.DocumentType.HasValue)
            {
                return null;
            }

            return new GdsPersonInfo()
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
        }

        /// <summary>
        /// Gets an opened session for the GDS and PCC, waiting up to WaitTimeoutMs. Any thrown
        /// failure is logged and wrapped. The null check sits outside the try, so its own
        /// EltatraApiException is not caught and wrapped a second time.
        /// </summary>
        private static async Task<TravelportJsonAirSession> GetSession(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
        {
            TravelportJsonAirSession session;
            try
            {
                var sessionSource = await GdsSession.GetOrCreateOpenedSessionAsync(
                    context, 
                    gds,
                    pcc,
                    ct,
                    WaitTimeoutMs
                ).ConfigureAwait(false);
                
                // The as cast gives null when the opened session is of another type, and the check
                // below reports that case with its own message.
                session = sessionSource.Session as TravelportJsonAirSession;
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>()
                    .Error(ex, "Unable to create Telvonia session (GDS={Gds}, pcc={Pcc})", gds, pcc);
                var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                throw new EltatraApiException("Unable to create session", error, "GetOrCreateOpenedSessionAsync");
            }

            if (session == null)
                throw new EltatraApiException(
                    "Unable to create session: session is null or not TravelportJsonAirSession type.",
                    null, "GetOrCreateOpenedSessionAsync");

            return session;
        }

        /// <summary>
        /// Reprices a booked order by PNR and PCC. The inner try wraps only failures from the call,
        /// so the null-result exception thrown afterwards reaches the caller unchanged. The outer
        /// finally disposes the session on every path.
        /// </summary>
        public static async Task<NdcRePriceOrderResult> RepriceOrder(DataContext context, GdsEnum gds, RepriceModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                NdcRePriceOrderResult order;
                try
                {
                    order = await session.NdcRePriceOrderAsync(context, model.PNR, model.Pcc, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Log.ForContext<TelvoniaNdcSession>()
                        .Error(ex, "Unable to reprice Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                    throw new EltatraApiException("Unable to reprice order", error, "NdcRePriceOrderAsync");
                }

                if (order == null)
                {
                    throw new EltatraApiException($"Unable to reprice order: NdcRePriceOrderAsync returns null.", null, "NdcRePriceOrderAsync");
                }

                return order;
            }
            finally
            {
                if(session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Accepts a previously returned reprice by its response id. It follows RepriceOrder's
        /// layout: call failures are wrapped in the inner catch, and a null result is reported
        /// separately.
        /// </summary>
        public static async Task<GdsBooking> AcceptReprice(DataContext context, GdsEnum gds, AcceptRepriceModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                GdsBooking order;
                try
                {
                    order = await session.NdcAcceptRePriceAsync(context, model.PNR, model.RepriceResponseID, ct).ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Log.ForContext<TelvoniaNdcSession>()
                        .Error(ex, "Unable to accept reprice Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                    throw new EltatraApiException("Unable to accept reprice order", error, "NdcAcceptRePriceAsync");
                }

                if (order == null)
                {
                    throw new EltatraApiException($"Unable to accept reprice order: NdcAcceptRePriceAsync returns null.", null, "NdcAcceptRePriceAsync");
                }

                return order;
            }
            finally
            {
                if(session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Accepts a reshop offer for the PNR, using the offer owner, reshop response id, offer id
        /// and order item passengers. Call failures are wrapped, and a null result is reported.
        /// </summary>
        public static async Task<GdsBooking> AcceptReshop(DataContext context, GdsEnum gds, AcceptReshopModel model, CancellationToken ct)
        {
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                GdsBooking order;
                try
                {
                    order = await session.NdcAcceptReShopAsync(
                            context, model.PNR, model.OfferOwner, model.ReshopResponseID,
                            model.OfferID, model.OrderItemPaxes, ct)
                        .ConfigureAwait(false);
                }
                catch (Exception ex)
                {
                    Log.ForContext<TelvoniaNdcSession>()
                        .Error(ex, "Unable to accept reprice Telvonia order (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                    var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                    throw new EltatraApiException("Unable to accept reprice order", error, "NdcAcceptRePriceAsync");
                }

                if (order == null)
                {
                    throw new EltatraApiException($"Unable to accept reprice order: NdcAcceptRePriceAsync returns null.", null, "NdcAcceptRePriceAsync");
                }

                return order;
            }
            finally
            {
                if(session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Reshops specific flights on an existing order. It validates segments and builds flight
        /// descriptors and fare basis tuples before opening the session, so input errors throw a
        /// plain Exception without contacting the GDS.
        /// </summary>
        public static async Task<NdcReShopOrderResult> ReshopOrder(GdsEnum gds, ReshopOrderModel model, DataContext context, CancellationToken ct)
        {
            var originDestinationsEx = model.OriginDestinations;

            var allSegments = originDestinationsEx.SelectMany(od => od.Segments).ToArray();
            // All segments must share one cabin class. For example, Economy on one segment and
            // Business on another gives two distinct values and throws.
            var segmentCabinClasses = allSegments.Select(s => s.CabinClass).Distinct().ToArray();

            if (segmentCabinClasses.Length > 1)
                throw new Exception(
                    $"More than one cabin classes ({string.Join(", ", segmentCabinClasses)}), " +
                    $"only one class per NDC order supported by OrderReshopRQ");

            // Shared across all legs, so numbering keeps going from one leg to the next: with two
            // segments per leg, the outbound gets 1 and 2 and the return gets 3 and 4.
            var segmentNumber = 1;

            var fareBasisList = new List<(int segmentNumber, string paxType, string code, string ticketDesignator)>();

            // Splits into legs only when there is exactly one origin-destination and its header
            // holds a comma, such as "AAA-CCC, CCC-AAA". Otherwise the given origin-destinations
            // are used as they are.
            if (originDestinationsEx.Length == 1)
            {
                var composedHeaderCommaSplitted = originDestinationsEx[0].ComposedHeader.Split(",");
                if (composedHeaderCommaSplitted.Length > 1)
                {
                    if (composedHeaderCommaSplitted.Length != 2)
                        throw new Exception(
                            $"More than two origin-destinations supported classes, ({originDestinationsEx[0]}) route " +
                            $"can not be processed");

                    var splittedOutgoing = composedHeaderCommaSplitted[0].Trim().Split('-');
                    var splittedIngoing = composedHeaderCommaSplitted[1].Trim().Split('-');

                    var outgoingSegmentList = new List<ReshopOrderModel.Segment>();
                    var ingoingSegmentList = new List<ReshopOrderModel.Segment>();

                    if (allSegments[0].DepartureCode != splittedOutgoing[0])
                        throw new Exception(
                            $"First outgoing segment departure code {allSegments[0].DepartureCode} " +
                            $"doesn't match {splittedOutgoing[0]}, cannot be processed");

                    // i is declared outside the loop so that, after the break, it points at the
                    // last outbound segment. If no segment arrives at the outbound destination, i
                    // ends equal to Length, which the check below catches.
                    int i = 0;
                    for (; i < allSegments.Length; i++)
                    {
                        outgoingSegmentList.Add(allSegments[i]);
                        if (allSegments[i].ArrivalCode == splittedOutgoing[1])
                            break;
                    }

                    if (i >= allSegments.Length)
                        throw new Exception("Cannot find segment with arrival code that match outgoing route part destination point " +
                                            $"{splittedOutgoing[1]}, cannot be processed");

                    // The pre-increment moves i to the first segment after the outbound leg. For
                    // AAA-BBB, BBB-CCC, CCC-AAA, the outbound leg ends at i = 1, and i = 2 must
                    // depart from CCC.
                    if (allSegments[++i].DepartureCode != splittedIngoing[0])
                        throw new Exception(
                            $"First ingoing segment #{i + 1} departure code {allSegments[i].DepartureCode} " +
                            $"doesn't match return point {splittedIngoing[0]}, cannot be processed");

                    for (; i < allSegments.Length; i++)
                    {
                        ingoingSegmentList.Add(allSegments[i]);
                        if (allSegments[i].ArrivalCode == splittedIngoing[1])
                            break;
                    }

                    // The return leg must end exactly on the last segment. A segment left over
                    // after the return destination, or no matching arrival at all, leaves i
                    // different from Length - 1 and throws.
                    if (i != allSegments.Length - 1)
                        throw new Exception("Last segment arrival code doesn't match ingoing route part destination point " +
                                            $"{splittedIngoing[1]}, cannot be processed");

                    // Replaces only the local variable, leaving model.OriginDestinations as it
                    // was. Each new leg gets the trimmed part of the header.
                    originDestinationsEx = new ReshopOrderModel.OriginDestination[]
                    {
                        new () { Number = 1, ComposedHeader = composedHeaderCommaSplitted[0].Trim(), Segments = outgoingSegmentList.ToArray() },
                        new () { Number = 2, ComposedHeader = composedHeaderCommaSplitted[1].Trim(), Segments = ingoingSegmentList.ToArray() },
                    };
                }
            }

            var flighsDescriptorList = new List<FlightDescriptor>();
            foreach (var od in originDestinationsEx)
            {
                // The header is read as "DEP-ARR". For example, "AAA-CCC" gives departure AAA and
                // arrival CCC.
                var splittedFromTo = od.ComposedHeader.Split('-');

                var fd = new FlightDescriptor()
                {
                    DepartureCode = splittedFromTo[0],
                    ArrivalCode = splittedFromTo[1]
                };

                var segmentDescriptorsList = new List<FlightSegmentValuedDescriptor>();
                foreach (var ods in od.Segments)
                {
                    // Maps the single shared cabin class; any value not listed maps to None. The
                    // result is the same for every segment.
                    CabinClassEnum cabinClass = segmentCabinClasses[0] switch
                    {
                        AirShoppingCabinClassOption.Economy => CabinClassEnum.Economy,
                        AirShoppingCabinClassOption.Business => CabinClassEnum.Business,
                        AirShoppingCabinClassOption.First => CabinClassEnum.First,
                        AirShoppingCabinClassOption.PremiumEconomy => CabinClassEnum.PremiumEconomy,
                        _ => CabinClassEnum.None,
                    };

                    // Adds the parsed time to the date. For example, a date at midnight plus
                    // "14:30" gives 14:30 that day. Text that cannot be parsed throws a
                    // FormatException before a session exists.
                    var departureDate = ods.DepartureDate + TimeSpan.Parse(ods.DepartureTime);

                    // segmentNumber++ passes the current number and then advances it, so the first
                    // segment is 1.
                    var s = new FlightSegmentValuedDescriptor(
                        segmentNumber++,
                        ods.DepartureCode,
                        ods.ArrivalCode,
                        ods.Carrier,
                        ods.FlightNumber,
                        departureDate,
                        0, 0,
                        ods.BoardingClass,
                        null, null,
                        cabinClass, null, null, null, null, null, null, ods.BrandCode
                    );

                    segmentDescriptorsList.Add(s);

                    // Each fare basis is tied to the segment number just assigned, read back from
                    // the descriptor so the two cannot drift apart.
                    foreach (var fb in ods.FareBasises)
                    {
                        fareBasisList.Add((s.SegmentNumber, fb.PaxType, fb.Code, fb.TicketDesignator));
                    }
                }

                fd.FlightSegmentValuedDescriptors = segmentDescriptorsList.ToArray();
                // A leg's departure time is its first segment's time. A leg with no segments makes
                // First throw InvalidOperationException.
                fd.DepartureDateTime = segmentDescriptorsList.First().DepartureDateTime;
                fd.CabinClass = segmentCabinClasses[0];

                flighsDescriptorList.Add(fd);
            }

            // The session is opened only after every local check and conversion has succeeded.
            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                var reshopResult = await session.NdcOrderReshopFlightSpecificAsync(
                        context,
                        workbenchId: model.WorkbenchId,
                        owner: model.Owner,
                        offerId: model.OfferID,
                        pnr: model.Pnr,
                        flights: flighsDescriptorList.ToArray(),
                        fareBasises: fareBasisList.ToArray(), // the workbench reprice takes no auto-exchange flag (model.autoExch)
                        ct
                    ).ConfigureAwait(false);

                // The null result becomes EltatraApiException; exceptions from the reshop call
                // itself propagate unchanged.
                if (reshopResult == null)
                    throw new EltatraApiException(
                        $"Unable to reshop order: NdcOrderReshopFlightSpecificAsync returns null.",
                        null, "NdcOrderCreateAsync");

                return reshopResult;

            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }

        /// <summary>
        /// Searches new flights for reshopping an existing PNR. Failures are logged and wrapped as
        /// EltatraApiException.
        /// </summary>
        public static async Task<NdcAirShoppingResult> GetReshopOffers(
            DataContext context, GdsEnum gds, ReshopOffersModel model, CancellationToken ct)
        {
            // Unlike GetOffers, this does not split the code. "BA,LH" is sent as one array
            // element, and a blank value sends null.
            var carrierCodes = !string.IsNullOrWhiteSpace(model.CarrierCode)
                ? new[] { model.CarrierCode }
                : null;

            var session = await GetSession(context, gds, model.Pcc, ct).ConfigureAwait(false);
            try
            {
                return await session.NdcAirShoppingForReshoppingAsync(
                    context, model.Pnr, model.Flights, ct: ct,
                    sortBy: AirShoppingSortingOption.None,
                    bestPricing: model.BestPricing,
                    cabinClass: model.CabinClass,
                    baggage: model.Baggage,
                    priceType: model.PriceType,
                    carrierCodes: carrierCodes
                ).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Log.ForContext<TelvoniaNdcSession>()
                    .Error(ex, "Unable to get Telvonia offers (GDS={Gds}, pcc={Pcc})", gds, model.Pcc);
                var error = Utils.GetOriginalExceptionMessageWithTextWrapping(ex);
                throw new EltatraApiException("Unable to get offers", error, "NdcAirShoppingAsync");
            }
            finally
            {
                if (session != null)
                    await session.DisposeAsync();
            }
        }
    }
}
