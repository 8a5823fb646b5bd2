/*
 * Pays, reshops for refund and cancels NDC orders through the Travelport JSON workbench API. Each
 * workbench flow opens the reservation by PNR to get a workbench identifier, then calls workbench
 * functions against that identifier: add, apply and commit a cash form of payment, or request a
 * refund quote. Reshop for cancellation is layered: the PNR overload loads the synced booking, the
 * PQ overload turns quotes and sold services into tattoos and then attaches passenger indexes, and
 * the string overload requests the quote and converts it with ProcessOrderReshopRS_Refund.
 * Cancellation via cancel returns the booking read again from the host.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

using EVDEFEN.API.Internal;
using BelbeRix;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;
using EVDEFEN.Travel.DataFabric.Gds;
using System.Runtime.ConstrainedExecution;
using System.Threading;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;
public partial class TravelportJsonAirSession : GdsSessionOptimization
{
    /// <summary>
    /// Pays an NDC order in cash within one workbench session: open by PNR, add a cash FOP, apply
    /// it to the offer taken from the booking's PQs, commit, then fill the booking from the commit
    /// reply and save it. A missing piece of any answer raises ApplicationException, so a failed
    /// step stops the later API calls. The returned booking is the filled object from the reply.
    /// </summary>
    [Obsolete($"Property is deprecated, please use {nameof(NdcOrderCashPaymentAsync)}(context, string pnr, value, checkForStatusHD, ct) instead.")]
    public async Task<GdsBooking> NdcOrderCashPaymentAsync(DataContext context, string orderID, MoneyValue value, CancellationToken ct, GdsBooking book = null,
        string cardId = null, Auth3DData data3D = null)
    {
        Serilog.Log.Debug("\n\nNdcOrderCashPaymentAsync invoked with: OrderID={OrderID}, Value={value}\n", orderID, value);

        GdsBooking fakeBook = new GdsBooking(false, GdsBooking.EncodeId("-FAKE-", null, this.GDSType, CurrentPCC))
        {
            NdcOrderId = orderID
        };

        // Open PNR in Workbench
        AirWorkbenchOpenFunction openFunc = new AirWorkbenchOpenFunction(this);
        // The workbench is opened by the booking's PNR, not by orderID.
        var openAnswer = await openFunc.AirWorkbenchOpenAsync(context, book.PNR, ct).ConfigureAwait(false);
        var reservation = openAnswer?.Answer?.ReservationResponse?.Reservation as FenvaTo.RestClient.Models.Reservation
            ?? throw new System.ApplicationException($"{nameof(openFunc.AirWorkbenchOpenAsync)} returns no " +
            $"{nameof(FenvaTo.RestClient.Models.ReservationResponse)}.{nameof(FenvaTo.RestClient.Models.ReservationResponse.Reservation)}");
        // The reservation identifier is the workbench ID that every later call in this flow
        // receives.
        var workbenchId = reservation.Identifier?.Value
            ?? throw new System.ApplicationException($"{nameof(openFunc.AirWorkbenchOpenAsync)} returns no " +
            $"Workbench {nameof(FenvaTo.RestClient.Models.ReservationResponse.Reservation.Identifier)}.{nameof(FenvaTo.RestClient.Models.ReservationResponse.Reservation.Identifier.Value)}");

        AirWorkbenchAddFOPFunction addFopFunc = new AirWorkbenchAddFOPFunction(this);
        // Adding the cash FOP yields two identifiers, a FOP ID and a GUID, and the apply step
        // needs both.
        var addFopAnswer = await addFopFunc.AirWorkbenchAddCashFOPAsync(context, workbenchId, ct);
        var fopID = addFopAnswer?.FopId
            ?? throw new System.ApplicationException($"{nameof(openFunc.AirWorkbenchOpenAsync)} returns no FOP ID");
        var fopGuidID = addFopAnswer?.FopGuidId
            ?? throw new System.ApplicationException($"{nameof(openFunc.AirWorkbenchOpenAsync)} returns no FOP GUID ID");

        GdsFixedPQ[] bookPQs = book.GetPQs(context, false) ?? throw new System.ApplicationException($"{nameof(book.GetPQs)} returns with null result");

        // An empty PQ list is rejected because both the offer identifiers and the default amount
        // come from the PQs.
        if (bookPQs.Length == 0) throw new System.ApplicationException($"Booking PQs has no PQs");

        // The apply call takes the undecorated offer ID, the owner and the base64 ID produced here
        // from the PQs.
        OfferIDsFromPQs(bookPQs, out string offerId, out string offerOwner, out string offerBase64Id, out string undecoratedOfferId);

        // With no amount given, the sum of all PQ grand totals is paid; for example, PQs of 120
        // and 80 give 200.
        value ??= bookPQs.Sum(pq => pq.GrandTotal());

        AirWorkbenchApplyFOPFunction paymentFunc = new AirWorkbenchApplyFOPFunction(this);
        var paymentAnswer = await paymentFunc.AirWorkbenchApplyFOPAsync(context, workbenchId, fopID, fopGuidID, value, undecoratedOfferId, offerOwner, offerBase64Id, ct).ConfigureAwait(false);
        if (paymentAnswer == null) throw new System.ApplicationException($"{nameof(paymentFunc.AirWorkbenchApplyFOPAsync)} returns with null");

        AirWorkbenchCommitFunction commitFunc = new AirWorkbenchCommitFunction(this);
        var commitAnswer = await commitFunc.AirWorkbenchCommitAsync(context, workbenchId, ct).ConfigureAwait(false);
        // A null commit answer adds the session's last analyzed error text to the exception
        // message.
        if (commitAnswer == null) throw new System.ApplicationException($"{nameof(commitFunc.AirWorkbenchCommitAsync)} returns with null" + System.Environment.NewLine + this.LastAnalyzedError?.ErrorMsg);

        book ??= new GdsBooking(false, GdsBooking.EncodeId("", null, this.GDSType, null)); // No persistent ID -> SaveAsync doesn't write to DB

        FenvaTo.RestClient.Models.ReservationResponseWrapper reply = commitAnswer?.Answer
            ?? throw new System.ApplicationException($"{nameof(commitFunc.AirWorkbenchCommitAsync)} returns no {nameof(FenvaTo.RestClient.Models.ReservationResponseWrapper)} result");

        // The commit reply is parsed into the booking for every listed part, so itinerary,
        // passengers, ticketing, accounting, tickets, EMDs, phones and remarks are refreshed from
        // the committed state.
        var fillResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, reply, context,
                        GdsBookingPartEnum.Itinerary
                        | GdsBookingPartEnum.Passengers
                        | GdsBookingPartEnum.Ticketing
                        | GdsBookingPartEnum.Accounting
                        | GdsBookingPartEnum.Tickets
                        | GdsBookingPartEnum.EMD
                        | GdsBookingPartEnum.Phones
                        | GdsBookingPartEnum.Remarks, ct);
        // Any status other than Filled counts as failure, and the processor's error text is
        // appended.
        if (fillResult.Status != FillDataResult.FillDataStatusEx.Filled) throw new ApplicationExceptionMultiline($"ProcessBookReplyAsync returned with null result, Error: {Environment.NewLine}{fillResult?.ErrorMessage}");

        var filledBook = fillResult.FilledObject as GdsBooking
            ?? throw new System.ApplicationException($"ProcessBookReplyAsync returned no filled booking result, Error: {Environment.NewLine}{fillResult?.ErrorMessage}");

        // Saving the filled booking must succeed; a false result aborts with the PNR and order ID.
        bool saveResult = await filledBook.SaveAsync(context, false, ct);
        if (!saveResult) throw new System.ApplicationException($"NdcOrderCashPaymentAsync cannot save GdsBooking PNR {filledBook.PNR} OrderID {filledBook.NdcOrderId}");

        return fillResult.FilledObject as GdsBooking;
    }
    /// <summary>
    /// Reshops by PNR. It reads the booking with cache reads skipped and the host in the query, and
    /// requires the booking to be synced and to have an NDC order ID. It then reshops the booking's
    /// last PQs and its sold optional services only.
    /// </summary>
    public async Task<OrderReshopForRefundResult> NdcOrderReshopForCancelationAsync(DataContext context, string pnr, string pcc, CancellationToken ct)
    {
        Serilog.Log.Debug("\n\nNdcOrderReshopForCancelationAsync invoked with: Pnr={Pnr}, Pcc={Pcc}\n", pnr, pcc);

        // The context overrides below are made inside this DataContextSave scope, which is
        // disposed when the method returns.
        using var _ = new DataContextSave(context);
        context.CacheUse = CacheUseHint.SkipRead;
        context.BackendHints = BackendHintEnum.HostInQuery;

        var book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
        if (book == null || book.SyncState != SyncStateEnum.Synced)
            throw new ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for " +
                $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");

        string orderId = book.NdcOrderId;
        // A booking without an order ID cannot be reshopped, so a blank ID throws.
        if (string.IsNullOrWhiteSpace(orderId)) throw new Exception();

        var gdsFixedPQ = book.GetLastPQs(context, false);
        var gdsServices = book.GetOptionalServices(context, false, true);
        // Only services in Sold status are passed on for cancellation.
        gdsServices = [.. gdsServices.Where(svc => svc.Status == GdsOptionalServiceStatusEnum.Sold)];

        return await NdcOrderReshopForCancelationAsync(context, book, pnr, orderId, gdsFixedPQ, ct, gdsServices);
    }
    /// <summary>
    /// Converts PQs and services into tattoos and calls the string overload with autoExch false. It
    /// then fills each refund item's passenger references from the PQ whose tattoo matches the
    /// item.
    /// </summary>
    public async Task<OrderReshopForRefundResult> NdcOrderReshopForCancelationAsync(DataContext context, GdsBooking book, string pnr, string orderId,
        GdsFixedPQ[] pqsToDelete, CancellationToken ct, GdsOptionalService[] svcsToDelete = null)
    {
        string[] pqToDeleteTattoos = [.. pqsToDelete.Select(p => p.Tattoo)];
        // Service tattoos are appended after the PQ tattoos, so PQs come first in the list.
        if (svcsToDelete?.Length > 0) pqToDeleteTattoos = [.. pqToDeleteTattoos, .. svcsToDelete.Select(svc => svc.Tattoo)];
        var result = await NdcOrderReshopForCancelationAsync(context, book, pnr, orderId, pqToDeleteTattoos, ct, autoExch: false);

        foreach (var item in result.RefundItems)
        {
            // Items are walked in order. The loop stops at the first item without a PQ tattoo, so
            // items after it get no passenger references.
            if (item.PqTattoo == null)
            {
                break;
            }
            // SingleOrDefault throws if two PQs share the tattoo. With no match, PaxRefs stays
            // null and the check below throws.
            var pq = pqsToDelete.SingleOrDefault(p => p.Tattoo == item.PqTattoo);
            item.PaxRefs = pq?.PaxIndexes;
            if (!(item.PaxRefs?.Length > 0)) throw new ApplicationException("TODO: ???");
        }

        return result;
    }

    /// <summary>
    /// Each entry of orderItemsToDelete is split as 'pqId@joinedOfferId', where the joined part is
    /// 'base|owner|base64'. All entries must share one joined offer ID, and the refund quote is
    /// requested for its base64 part in a freshly opened workbench.
    /// </summary>
    public async Task<OrderReshopForRefundResult> NdcOrderReshopForCancelationAsync(DataContext context, GdsBooking book, string pnr, string orderId,
        string[] orderItemsToDelete, CancellationToken ct, bool autoExch = true)
    {
        AirWorkbenchOpenFunction openFunc = new AirWorkbenchOpenFunction(this);
        var openAnswer = await openFunc.AirWorkbenchOpenAsync(context, pnr, ct).ConfigureAwait(false);
        var reservation = openAnswer?.Answer?.ReservationResponse?.Reservation as FenvaTo.RestClient.Models.Reservation
            ?? throw new System.ApplicationException($"{nameof(openFunc.AirWorkbenchOpenAsync)} returns no " +
            $"{nameof(FenvaTo.RestClient.Models.ReservationResponse)}.{nameof(FenvaTo.RestClient.Models.ReservationResponse.Reservation)}");
        var workbenchId = reservation.Identifier?.Value
            ?? throw new System.ApplicationException($"{nameof(openFunc.AirWorkbenchOpenAsync)} returns no " +
            $"Workbench {nameof(FenvaTo.RestClient.Models.ReservationResponse.Reservation.Identifier)}.{nameof(FenvaTo.RestClient.Models.ReservationResponse.Reservation.Identifier.Value)}");

        // For example, 'PQ1@A|B|C' becomes (pqID 'PQ1', jid 'A|B|C'). An entry without '@' gets a
        // null jid.
        var pqPaxTypeSplittedFromJoinedOfferIdArray =
            orderItemsToDelete.Select(t => t.SplitToArray('@')).Select(x => (pqID: x.ElementAtOrDefault(0), jid: x.ElementAtOrDefault(1))).ToArray();
        var pqGoupedByJoinedOfferIdArray = pqPaxTypeSplittedFromJoinedOfferIdArray.GroupBy(x => x.jid).ToArray();
        // More than one distinct joined offer ID throws, because the quote below is requested for
        // a single offer.
        if (pqGoupedByJoinedOfferIdArray.Length > 1)
        {
            throw new ApplicationException("Booking PQs differ in |-joined offer identifesrs");
        }

        // JoinedOfferId is |-joined BaseId, OwnerId, and base64Id
        var singleJoinedOfferId = pqGoupedByJoinedOfferIdArray.Single().Key;
        // Splitting 'A|B|C' gives the base64 ID as the third part. Fewer than three parts throws
        // here.
        var splittedOfferIdParts = singleJoinedOfferId.SplitToArray('|');
        var offerBase64Id = splittedOfferIdParts.ElementAtOrDefault(2)
            ?? throw new System.ApplicationException();

        // CALL ACTUAL API
        AirWorkbenchRefundQuoteFunction refundFunc = new AirWorkbenchRefundQuoteFunction(this);
        var refundAnswer = await refundFunc.AirWorkbenchRefundQuoteAsync(context, workbenchId, offerBase64Id, ct).ConfigureAwait(false);
        if (refundAnswer == null) throw new System.ApplicationException($"{nameof(refundFunc.AirWorkbenchRefundQuoteAsync)} returns with null");

        // Paid status is inferred from the booking: any ticket or EMD counts as paid. This decides
        // between delete and refund in ProcessOrderReshopRS_Refund.
        GdsTicketTiny[] gdsTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
        GdsEmd[] gdsEMDs = await book.GetEmdsAsync(context, ct, false).ConfigureAwait(false);

        bool isPaid = gdsTickets?.Length > 0 || gdsEMDs?.Length > 0;

        var result = ProcessOrderReshopRS_Refund(refundAnswer, isPaid);
        // The parser's placeholder ShoppingResponseID '--' is replaced by the workbench ID.
        result.ShoppingResponseID = workbenchId;
        result.OrderID = orderId;
        return result;
    }

    /// <summary>
    /// Delegates to NdcAcceptOrderReshopForCancelationAsync, passing the reshop response ID, offer,
    /// owner and item passengers, with its last flag set to false.
    /// </summary>
    public async Task<GdsBooking> NdcOrderCancelAsync(DataContext context, string pnr, string shoppingResponseID,
        string offerID, string ownerID, NdcAcceptReshopFunction.OfferItemPaxes[] orderItemPaxes, CancellationToken ct)
    {
        var result = await NdcAcceptOrderReshopForCancelationAsync(context, pnr, shoppingResponseID,
            offerID, ownerID, orderItemPaxes, ct, false);
        return result;
    }

    /// <summary>
    /// Reads the synced booking by PNR and then reads it again with the latest-read cache flags and
    /// the host in the request. The second read is what the method returns.
    /// </summary>
    public async Task<GdsBooking> NdcOrderCancelViaCancelAsync(DataContext context, string pnr, CancellationToken ct)
    {
        GdsBooking book;
        using (var _ = new DataContextSave(context))
        {
            context.CacheUse = CacheUseHint.SkipRead;
            context.BackendHints = BackendHintEnum.HostInQuery;

            book = await GdsBooking.GetBookingAsync(context, GDSType, pnr, null, false, ct, CurrentPCC);
            if (book == null || book.SyncState != SyncStateEnum.Synced)
                throw new ApplicationException($"NdcProcessItineraryReadAsync GdsBooking(s) not found for " +
                    $"GDSType {GDSType}, PCC {CurrentPCC}, PNR {pnr}");
        }

        var orderID = book.NdcOrderId;
        var orderOwner = book.NdcOrderOwner;

        using (var _ = new DataContextSave(context))
        {
            context.CacheUse = CacheUseHint.SkipAll;
            context.BackendHints = BackendHintEnum.NoBackendQueries;
        }

        using (var _ = new DataContextSave(context))
        {
            // The cache flags are added to the current ones with |= rather than replacing them.
            context.CacheUse |= CacheUseHint.ReadLatest | CacheUseHint.ApiDoNotUseGetBookingCacheRead;
            context.BackendHints = BackendHintEnum.HostInRequest;

            // The second read addresses the same record using the first booking's GDS type, PNR,
            // book date and home PCC.
            GdsBooking readBooking = await GdsBooking.GetBookingAsync(context, book.GdsType, book.PNR, book.BookDate, false, ct, book.HomePCC);
            if (readBooking == null || readBooking.SyncState != SyncStateEnum.Synced)
            {
                throw new ApplicationException("OnAcceptScheduleChangesAsync cannot retrieve from GDS (and save into DB) updated GdsBooking for PNR " + pnr);
            }
            return readBooking;
        }
    }

    /// <summary>
    /// Converts a refund quote answer into a result. Exactly one OfferModify is required: its Price
    /// gives the original totals and its ModifyPrice gives the change. The void, delete and refund
    /// flags then decide which totals are set. A missing required element throws
    /// ApplicationException, and any other exception is wrapped in one.
    /// </summary>
    public static OrderReshopForRefundResult ProcessOrderReshopRS_Refund(
        FenvaTo.RestClient.Models.OfferListResponseWrapper orderReshopRS, bool isPaid)
    {
        try
        {
            var offerListResponse = orderReshopRS.OfferListResponse;
            var offerModifyArr = offerListResponse?.OfferID?.OfType<FenvaTo.RestClient.Models.OfferModify>()?.ToArray();
            if (!(offerModifyArr?.Length > 0)) throw new System.ApplicationException($"No OfferModify element in OfferListResponse");
            if (offerModifyArr.Length > 1) throw new System.ApplicationException($"Unxpected mora than one OfferModify element in OfferListResponse");

            var offerModify = offerModifyArr.Single();
            string offerID = offerModify.Identifier?.Value ?? throw new System.ApplicationException($"No OfferID Identifier value element in OfferModify");
            string offerAuthority = offerModify.Identifier?.Authority ?? throw new System.ApplicationException($"No OfferID Authority value element in OfferModify");

            var offerPrice = offerModify.Price ?? throw new System.ApplicationException($"No Price element in Price");
            FenvaTo.RestClient.Models.CurrencyCode priceCurrencyCode = offerPrice.CurrencyCode ?? throw new System.ApplicationException($"No CurrencyCode element in Price");

            // Each float amount is converted with the currency code of its own price block.
            MoneyValue offerTotalPrice = offerPrice.TotalPrice is float f1 ? MoneyValueAmountConvertor.FloatToMoneyValue(priceCurrencyCode, f1) :
                throw new System.ApplicationException($"No TotalPrice value in TicketPrice in element in Price");
            MoneyValue offerTotalTaxes = offerPrice.TotalTaxes is float f2 ? MoneyValueAmountConvertor.FloatToMoneyValue(priceCurrencyCode, f2) :
                throw new System.ApplicationException($"No TotalPrice value in TotalTaxes in element in Price");
            MoneyValue offerTotalBase = offerPrice.Base is float f3 ? MoneyValueAmountConvertor.FloatToMoneyValue(priceCurrencyCode, f3) :
                throw new System.ApplicationException($"No TotalPrice value in TotalTaxes in element in Price");

            var modifyPriceDetail = offerModify.ModifyPrice ?? throw new System.ApplicationException($"No ModifyPriceDetail element in OfferModify");
            var modifyPriceCurrencyCode = modifyPriceDetail.CurrencyCode ?? throw new System.ApplicationException($"No CurrencyCode element in ModifyPriceDetail");

            MoneyValue modifyPriceTotalPrice = modifyPriceDetail.TotalPrice is float f4 ? MoneyValueAmountConvertor.FloatToMoneyValue(modifyPriceCurrencyCode, f4) :
                throw new System.ApplicationException($"No TotalPrice value in TicketPrice in element in ModifyPriceDetail");
            // Modify taxes are optional; a missing value stays null and is defaulted in the
            // branches below.
            MoneyValue modifyPriceTotalTaxes = modifyPriceDetail.TotalTaxes is float f5 ? MoneyValueAmountConvertor.FloatToMoneyValue(modifyPriceCurrencyCode, f5) :
                null;

            // Refund items are built from the OfferModify, and their PQ tattoos are later matched
            // to passengers by the caller.
            Process_RefundOffer_ItemList(offerModify, out var refundItemList);

            var result = new OrderReshopForRefundResult
            {
                ShoppingResponseID = "--",
                OfferID = offerID,
                OwnerID = offerAuthority,
                RefundItems = refundItemList.ToArray(),
                OriginalGrandTotal = offerTotalPrice,
                OriginalBaseFareTotal = offerTotalBase,
                OriginalTaxesTotal = offerTotalTaxes,
                PenaltyAmountTotal = MoneyValue.Empty,
                ReshopDueByPassengerTotal = MoneyValue.Zero(),
            };

            // Void comes from DocumentVoidPeriodInd. Delete means not void and unpaid. Refund uses
            // RefundValueInd when present, and otherwise holds only when neither void nor delete
            // applies; for example, an unpaid, non-void offer with no indicator is delete only.
            result.IsVoid = offerModify.DocumentVoidPeriodInd ?? false;
            result.IsDelete = !result.IsVoid && !isPaid;
            result.IsRefund = offerModify.RefundValueInd ?? (!result.IsVoid && !result.IsDelete);
            if (result.IsVoid)
            {
                result.ToBeDeductedTotal = MoneyValue.Empty;
                result.ToBeRefundedTotal = result.OriginalGrandTotal;
                result.ReshopDueByAirlineTotal = modifyPriceTotalPrice;
                result.ReshopDueTaxesTotal = modifyPriceTotalTaxes ?? MoneyValue.Empty;
            }
            // Delete requires not void, so it never overlaps the void branch. It blanks every
            // total except OriginalGrandTotal.
            if (result.IsDelete)
            {
                result.OriginalBaseFareTotal = result.OriginalTaxesTotal = result.ToBeDeductedTotal = result.ToBeRefundedTotal =
                result.ReshopDueByAirlineTotal = result.ReshopDueTaxesTotal = MoneyValue.Empty;
            }
            // RefundValueInd can set refund alongside void or delete, and this block then
            // overwrites their totals. ModifyPrice is negative here: an original 300 with a modify
            // of -250 gives 50 to deduct and 250 to refund and due by the airline.
            if (result.IsRefund)
            {
                result.ToBeDeductedTotal = offerTotalPrice + modifyPriceTotalPrice;
                result.ToBeRefundedTotal = -modifyPriceTotalPrice;
                result.ReshopDueByAirlineTotal = -modifyPriceTotalPrice;
                // Taxes due are the negated modify taxes, with Empty as the fallback.
                result.ReshopDueTaxesTotal = -modifyPriceTotalTaxes ?? MoneyValue.Empty;
            }
            return result;
        }
        catch (System.ApplicationException) { throw; }
        catch (System.Exception ex) { throw new System.ApplicationException($"Unexpected Exception: {ex.Message}", ex); }
    }
}
