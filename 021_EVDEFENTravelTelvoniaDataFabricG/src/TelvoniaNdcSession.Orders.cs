using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds.Function.NdcExperimental;
using SoapWebServices.Telvonia.Ndc;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds;

public partial class TelvoniaNdcSession
{
    /// <summary>
    /// Creates the order from a priced offer, fills a new booking from the returned order view and
    /// saves it. With a card id the order is then paid by that card.
    /// </summary>
    public async Task<GdsBooking> NdcOrderCreateAsync(DataContext context,
        string priceResponseID, string priceOwner, string offerID, EVDEFEN.Travel.DataFabric.Ndc.INdcOfferItemPaxes[] offerItemPaxes,
        GdsPassenger[] paxes, PhoneInfo[] phones, EmailInfo[] emails, CancellationToken ct,
        NdcSeatAvailabilityResult.SeatOffer[] seats = null, string seatResponseID = null, string seatOfferID = null, string seatOwnerID = null,
        NdcServiceListResult.ServiceOffer[] serviceOffers = null, string serviceResponseID = null, string serviceOfferID = null, string serviceOwnerID = null,
        string cardId = null)
    {
        var createFunction = new NdcOrderCreateFunction(this);
        OrderViewRS createAnswer = await createFunction.NdcOrderCreateAsync(context,
            priceResponseID, priceOwner, offerID,
            offerItemPaxes.Select(o => o as NdcOfferItemPaxes ?? new NdcOfferItemPaxes { OfferItemID = o.OfferItemID, PaxRefs = o.PaxRefs, PaxType = o.PaxType, PaxCount = o.PaxCount }).ToArray(),
            paxes, phones, emails,
            seats, seatResponseID, seatOfferID, seatOwnerID,
            serviceOffers, serviceResponseID, serviceOfferID, serviceOwnerID, ct).ConfigureAwait(false);
        if (createAnswer == null)
            throw new ApplicationExceptionMultiline($"NdcOrderCreateAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");

        // A new booking; its id is set from the order when it is filled.
        var book = new GdsBooking(false, GdsBooking.EncodeId("", null, GDSType));
        var filledBook = await FillAndSaveAsync(context, createAnswer, book, nameof(NdcOrderCreateAsync), ct).ConfigureAwait(false);
        if (cardId == null)
            return filledBook;
        return await NdcOrderCashPaymentAsync(context, filledBook.NdcOrderId, null, ct, filledBook, cardId).ConfigureAwait(false);
    }

    /// <summary>
    /// Pays the order of a PNR. The booking is reread first; with checkForApprovedStatus every
    /// flight segment must be HK and every seat and service HD, HI or HK, and with
    /// checkServicesAndSeatsForEQ every seat and service held before the reread must still be
    /// there. Otherwise UnconfirmedAncillariesException is thrown and nothing is paid.
    /// </summary>
    public async Task<GdsBooking> NdcOrderCashPaymentAsync(DataContext context, string pcc, string pnr, MoneyValue value, bool checkForApprovedStatus, CancellationToken ct,
        bool checkServicesAndSeatsForEQ = true, bool doRetrieveAfterPayment = false, string cardId = null, Auth3DData data3D = null)
    {
        GdsOptionalService[] servicesBefore = null;
        GdsReservedSeat[] seatsBefore = null;
        GdsBooking book;
        using (new DataContextSave(context))
        {
            if (checkServicesAndSeatsForEQ)
            {
                // The stored state, read without going to the GDS.
                var bookBefore = await GdsBooking.GetBookingAsync(context, GDSType, pnr, default, false, ct, pcc).ConfigureAwait(false);
                if (bookBefore == null)
                    throw new ApplicationException($"Cannot find PNR {pnr}");
                servicesBefore = bookBefore.GetOptionalServices(context, false);
                seatsBefore = bookBefore.GetSeats(context);
            }

            context.CacheUse = CacheUseHint.SkipDataQueryResults;
            context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
            book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, default, false, ct, pcc).ConfigureAwait(false);
        }
        if (book == null || book.SyncState == SyncStateEnum.Error ||
            (checkForApprovedStatus && book.SyncState != SyncStateEnum.Synchronized))
            throw new ApplicationException($"Cannot retrieve PNR {pnr} from GDS, Error: {LastCommandError}");

        var services = book.GetOptionalServices(context, false) ?? Array.Empty<GdsOptionalService>();
        var seats = book.GetSeats(context) ?? Array.Empty<GdsReservedSeat>();
        if (checkForApprovedStatus)
        {
            if (!services.All(s => s.StatusCode is "HD" or "HI" or "HK") || !seats.All(s => s.Status is "HD" or "HI" or "HK"))
                throw new UnconfirmedAncillariesException("Not all the Seats and Ancillary Services have been confirmed, please retry later", book);
            if (!book.GetRealFlightSegments(context).All(s => s.Status == "HK"))
                throw new UnconfirmedAncillariesException("Not all the Flight Segments have been confirmed, please retry later", book);
        }

        if (checkServicesAndSeatsForEQ)
        {
            var missingSeats = seatsBefore?.Where(b => !seats.Any(a => a.PaxTattoo == b.PaxTattoo && a.SegmentTattoo == b.SegmentTattoo && a.SeatNumber == b.SeatNumber))
                .Select(s => $"{s.PaxTattoo} {s.SegmentTattoo} SeatNumber={s.SeatNumber}").ToArray();
            if (missingSeats is { Length: > 0 })
                throw new UnconfirmedAncillariesException($"Some Seats are missing after Order refreshed, maybe cancelled by Carrier: {Environment.NewLine}{string.Join(" " + Environment.NewLine, missingSeats)} {Environment.NewLine}Please check Seats and retry", null);

            // Services are compared per coupon: passenger, segment and RFIC code and subcode.
            var couponsAfter = services.SelectMany(s => s.Coupons.Select(c => (s.PaxIndex, c.SegmentTattoo, s.RficCode, s.RficSubcode))).ToHashSet();
            var missingServices = servicesBefore?.SelectMany(s => s.Coupons.Select(c => (Srvc: s, Key: (s.PaxIndex, c.SegmentTattoo, s.RficCode, s.RficSubcode))))
                .Where(x => !couponsAfter.Contains(x.Key))
                .Select(x => $"{x.Srvc.PaxIndex} {x.Key.SegmentTattoo} Rfic={x.Srvc.RficCode}/{x.Srvc.RficSubcode} Name={x.Srvc.CommercialName}").ToArray();
            if (missingServices is { Length: > 0 })
                throw new UnconfirmedAncillariesException($"Some Services are missing after Order refreshed, maybe cancelled by Carrier: {Environment.NewLine}{string.Join(" " + Environment.NewLine, missingServices)} {Environment.NewLine}Please check Services and retry", null);
        }

        string orderId = book.NdcOrderId;
        if (string.IsNullOrWhiteSpace(orderId))
            throw new ApplicationException($"PNR {pnr} has no NDC OrderID");
        var paid = await NdcOrderCashPaymentAsync(context, orderId, value, ct, book, cardId, data3D).ConfigureAwait(false);
        if (!doRetrieveAfterPayment)
            return paid;

        using (new DataContextSave(context))
        {
            context.CacheUse = CacheUseHint.SkipDataQueryResults;
            context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
            var reread = await GdsBooking.GetBookingAsync(context, GDSType, pnr, default, false, ct, pcc).ConfigureAwait(false);
            if (reread == null || reread.SyncState != SyncStateEnum.Synchronized)
                throw new ApplicationException($"Cannot retrieve PNR {pnr} from GDS, Error: {LastCommandError}");
            return reread;
        }
    }

    /// <summary>
    /// Adds a payment to the order (cash, or the stored card cardId) and fills and saves the
    /// booking from the returned order view. Without a value the sum of the PQ totals is paid.
    /// </summary>
    public async Task<GdsBooking> NdcOrderCashPaymentAsync(DataContext context, string orderID, MoneyValue value, CancellationToken ct, GdsBooking book = null,
        string cardId = null, Auth3DData data3D = null)
    {
        book ??= new GdsBooking(false, GdsBooking.EncodeId("", null, GDSType)) { NdcOrderId = orderID };
        var pqs = book.GetPQs(context, false) ?? Array.Empty<GdsFixedPQ>();
        if (value == null && pqs.Length > 0)
            value = pqs.Select(pq => pq.GrandTotal()).Aggregate((a, b) => a + b);

        var paymentFunction = new NdcAddPaymentFunction(this, book);
        var answer = await paymentFunction.NdcOrderChangeAddCashPaymentAsync(context, value, ct, cardId, data3D).ConfigureAwait(false);
        if (answer == null)
            throw new ApplicationExceptionMultiline($"NdcOrderChangeAddCashPaymentAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");
        return await FillAndSaveAsync(context, answer, book, nameof(NdcOrderCashPaymentAsync), ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Deletes and adds seats and services of the order of a PNR in one order change.
    /// </summary>
    public async Task<GdsBooking> NdcChangeServicesAndSeatsByPnrAsync(DataContext context, string pnr,
        GdsReservedSeat[] seatsToDelete, string seatResponseID, string seatOfferID, string seatOwnerID, NdcSeatAvailabilityResult.SeatOffer[] seatsToAdd,
        GdsOptionalService[] servicesToDelete, string serviceResponseID, string serviceOfferID, string serviceOwnerID, NdcServiceListResult.ServiceOffer[] servicesToAdd,
        GdsPassenger[] paxes, CancellationToken ct)
    {
        var book = await GetCurrentBookingAsync(context, pnr, ct).ConfigureAwait(false);
        var changeFunction = new NdcAddAndDeleteOrderItems(this, book);
        var answer = await changeFunction.NdcChangeServicesAndSeatsAsync(context,
            seatsToDelete, seatResponseID, seatOfferID, seatOwnerID, seatsToAdd,
            servicesToDelete, serviceResponseID, serviceOfferID, serviceOwnerID, servicesToAdd,
            paxes, ct).ConfigureAwait(false);
        if (answer == null)
            throw new ApplicationExceptionMultiline($"NdcChangeServicesAndSeatsAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");
        return await FillAndSaveAsync(context, answer, book, nameof(NdcChangeServicesAndSeatsByPnrAsync), ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Deletes the seats and services given by their tattoos from the order of a PNR.
    /// </summary>
    public async Task<GdsBooking> NdcDeleteServicesAndSeatsByPnrAsync(DataContext context, string pnr, string[] tattoosToDelete, CancellationToken ct)
    {
        var book = await GetCurrentBookingAsync(context, pnr, ct).ConfigureAwait(false);
        var changeFunction = new NdcAddAndDeleteOrderItems(this, book);
        var answer = await changeFunction.NdcChangeDeleteServicesAndSeatsAsync(context, tattoosToDelete, ct).ConfigureAwait(false);
        if (answer == null)
            throw new ApplicationExceptionMultiline($"NdcChangeDeleteServicesAndSeatsAsync returned with null result, Error: {Environment.NewLine + LastAnalyzedError?.ErrorMsg}");
        return await FillAndSaveAsync(context, answer, book, nameof(NdcDeleteServicesAndSeatsByPnrAsync), ct).ConfigureAwait(false);
    }

    /// <summary>
    /// Cancels the order of a PNR by accepting the cancellation offer (ResponseID, OfferID and
    /// owner of the reshop-for-cancelation quote) with the order items it deletes.
    /// </summary>
    public Task<GdsBooking> NdcOrderCancelAsync(DataContext context, string pnr, string shoppingResponseID, string offerID, string ownerID,
        NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes, CancellationToken ct)
        => NdcAcceptReShopAsync(context, pnr, ownerID, shoppingResponseID, offerID, orderItemPaxes, ct);

    /// <summary>
    /// The stored booking of a PNR in this PCC, read fresh; it must be in the Current state.
    /// </summary>
    private async Task<GdsBooking> GetCurrentBookingAsync(DataContext context, string pnr, CancellationToken ct)
    {
        using DataContextSave contextSave = new(context);
        context.CacheUse = CacheUseHint.SkipDataQueryResults;
        context.BackendHints = BackendHintEnum.BackendIsCaseSensitive;
        GdsBooking book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, default, false, ct, CurrentPCC).ConfigureAwait(false);
        if (book == null || book.SyncState != SyncStateEnum.Synchronized)
            throw new ApplicationException($"GdsBooking(s) not found for GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");
        return book;
    }

    /// <summary>
    /// Fills the booking from an order view, saves it and registers it in the context.
    /// </summary>
    private async Task<GdsBooking> FillAndSaveAsync(DataContext context, OrderViewRS answer, GdsBooking book, string caller, CancellationToken ct)
    {
        FillDataResult fillResult = await NdcProcessItineraryReadAsync(context, answer, book, ct).ConfigureAwait(false);
        if (fillResult.Status != FillDataResultStatusEnum.OK)
            throw new ApplicationExceptionMultiline($"NdcProcessItineraryReadAsync returned with null result, Error: {Environment.NewLine + fillResult.ErrorMessage}");
        var filledBook = (GdsBooking)fillResult.FilledObject;
        if (!await filledBook.SaveAsync(context, false, ct).ConfigureAwait(false))
            throw new ApplicationException($"{caller} cannot save GdsBooking PNR {filledBook.PNR} OrderID {filledBook.NdcOrderId}");
        context[filledBook.LockId] = filledBook;
        return filledBook;
    }
}
