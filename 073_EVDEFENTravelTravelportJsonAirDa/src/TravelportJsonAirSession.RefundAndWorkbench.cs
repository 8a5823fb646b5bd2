/*
 * Computes refund candidates for a booking from an NDC order reshop, and manages the workbench
 * whose ID is kept in the session data. The refund path checks the PNR and home PCC, loads the
 * booking's last PQs and the prepared tickets, and requests a reshop for cancellation. It then
 * pairs each refund item with exactly one PQ by passenger type, takes that PQ's tickets, and
 * classifies the refund from the reshop totals. The workbench helpers share
 * MySessionData.WorkbenchId: open and create set it, commit and modify clear it after success, and
 * ignore clears it before calling out. DataContextSave puts a context's cache and backend settings
 * back on dispose.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using EVDEFEN.API.Internal.Processor.Actions;
using EVDEFEN.API.Internal.Processor.Actions.History;
using EVDEFEN.API.Internal.Refunds;
using EVDEFEN.API.Internal.Refunds.v3;
using BrivoLio;
using EVDEFEN.Travel;
using EVDEFEN.Travel.Telvonia;
using EVDEFEN.Travel.Telvonia.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Function;
using FenvaTo.RestClient.Models;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds;

public partial class TravelportJsonAirSession : GdsSessionOptimization
{
    /// <summary>
    /// Static, so a single lock object is shared by every session instance in the process.
    /// </summary>
    private static object _backendLock = new object();

    /// <summary>
    /// Maps seat characteristic codes, both numeric and letter codes, to readable text. Lookups are
    /// case-sensitive because the dictionary uses the default string comparer.
    /// </summary>
    private static readonly Dictionary<string, string> _seatCharacteristicsDict =
        new()
        {
            { "1", "Restricted seat - General" },
            { "2", "Leg rest available" },
            { "3", "Individual video screen - Choice of movies" },
            { "4", "Not a window seat" },
            { "5", "Not an aisle seat" },
            { "6", "Near galley seat" },
            { "7", "Near toilet seat" },
            { "8", "No seat at this location" },
            { "9", "Center seat (not window, not aisle)" },
            { "10", "Seat designated for RBD \"A\"" },
            { "11", "Seat designated for RBD \"B\"" },
            { "12", "Seat designated for RBD \"C\"" },
            { "13", "Seat designated for RBD \"D\"" },
            { "14", "Seat designated for RBD \"F\"" },
            { "15", "Seat designated for RBD \"H\"" },
            { "16", "Seat designated for RBD \"J\"" },
            { "17", "Seat designated for RBD \"K\"" },
            { "18", "Seat designated for RBD \"L\"" },
            { "19", "Seat designated for RBD \"M\"" },
            { "20", "Seat designated for RBD \"P\"" },
            { "21", "Seat designated for RBD \"Q\"" },
            { "22", "Seat designated for RBD \"R\"" },
            { "23", "Seat designated for RBD \"S\"" },
            { "24", "Seat designated for RBD \"T\"" },
            { "25", "Seat designated for RBD \"V\"" },
            { "26", "Seat designated for RBD \"W\"" },
            { "27", "Seat designated for RBD \"Y\"" },
            { "A", "Aisle seat" },
            { "AA", "All available aisle seats" },
            { "AB", "Seat adjacent to bar" },
            { "AC", "Seat adjacent to closet" },
            { "AG", "Seat adjacent to galley" },
            { "AJ", "Adjacent aisle seats" },
            { "AL", "Seat adjacent to lavatory" },
            { "AM", "Individual movie screen - No choice of movie selection" },
            { "AR", "No seat - airphone" },
            { "AS", "Individual airphone" },
            { "AT", "Seat adjacent to table" },
            { "AU", "Seat adjacent to stairs to upper deck" },
            { "AV", "Only available seats" },
            { "AW", "All available window seats" },
            { "B", "Seat with bassinet facility" },
            { "BA", "No seat - bar" },
            { "BK", "Blocked Seat for preferred passenger in adjacent seat" },
            { "C", "Crew seat" },
            { "CC", "Center section seat(s)" },
            { "CH", "Chargeable Seat" },
            { "CL", "" },
            { "CS", "Conditional seat - contact airline" },
            { "D", "No seat - exit door" },
            { "DE", "Deportee" },
            { "E", "Exit row seat" },
            { "EA", "Not an exit seat" },
            { "EC", "Electronic connection for lap top or FAX machine" },
            { "EL", "" },
            { "ER", "" },
            { "EX", "No seat - emergency Exit" },
            { "F", "Added seat" },
            { "FC", "Front of cabin class/compartment" },
            { "G", "Seat at forward end of cabin" },
            { "GF", "General facility" },
            { "GN", "No seat - galley" },
            { "GR", "Group seat - offered to travellers belonging to a group" },
            { "H", "Seat with facilities for handicapped/incapacitated passenger" },
            { "I", "Seat suitable for adult with an infant" },
            { "IA", "Inside aisle seats" },
            { "IE", "Seat not suitable for child" },
            { "J", "Rear facing seat" },
            { "K", "Bulkhead seat" },
            { "KA", "Bulkhead seat with movie screen" },
            { "KN", "Bulkhead, no seat" },
            { "L", "Leg space seat" },
            { "LA", "No seat - lavatory" },
            { "LG", "No seat - luggage storage" },
            { "LH", "Restricted seat - offered on long-haul segments" },
            { "LS", "Left side of aircraft" },
            { "M", "Seat without a movie view" },
            { "MA", "Medically OK to travel" },
            { "N", "No smoking seat" },
            { "O", "Preferential seat" },
            { "OW", "Over wing seat(s)" },
            { "PC", "Pet cabin" },
            { "Q", "Seat in a quiet zone" },
            { "RS", "Right side of aircraft" },
            { "S", "Smoking seat" },
            { "SO", "No seat - storage space" },
            { "ST", "No seat - stairs to upper deck" },
            { "T", "Rear/Tail section of aircraft" },
            { "TA", "No seat - table" },
            { "U", "Seat suitable for unaccompanied minors" },
            { "UP", "Upper deck" },
            { "V", "Seat to be left vacant or offered last" },
            { "W", "Window seat" },
            { "WA", "Window and aisle together" },
            { "X", "No facility seat (indifferent seat)" },
            { "Z", "Buffer zone seat" },
            { "1A", "Seat not allowed for infant" },
            { "1B", "Seat not allowed for medical" },
            { "1C", "Seat not allowed for unaccompanied minor" },
            { "1D", "Restricted recline seat" },
            { "1M", "Seat with movie view" },
            { "1W", "Window seat without window" },
            { "3A", "Individual video screen - No choice of movie" },
            { "3B", "Individual video screen - Choice of movies, games, information, etc." },
            { "6A", "In front of galley seat" },
            { "6B", "Behind galley seat" },
            { "7A", "In front of toilet seat" },
            { "7B", "Behind toilet seat" },
            { "700", "Individual video screen - services unspecified" },
            { "701", "No seat - access to handicapped lavatory" },
        };

    /// <summary>
    /// Holds the two segment status codes grouped under this name. It is static, so all sessions
    /// share the same array.
    /// </summary>
    public static readonly string[] _okSegmentStatuses = new string[] { "SS", "HK" };

    /// <summary>
    /// Builds the refund parameters in one pass over the reshop's refund items, producing one
    /// VerifiedTickets entry per item. Any missing input, missing reshop result or ambiguous PQ
    /// match ends the call with an ApplicationException rather than a partial result.
    /// </summary>
    public override async Task<RefundParameters> CalculateRefundCandidatesAsync(DataContext context, GdsBooking book, GdsTicket[] filteredTickets, TesterOptionsEnum options, CancellationToken ct)
    {
        var pnr = book.PNR;
        if (string.IsNullOrWhiteSpace(pnr))
            throw new ApplicationException("No PNR in booking.");

        var pcc = book.HomePCC;
        if (string.IsNullOrWhiteSpace(pcc))
            throw new ApplicationException("No Home PCC in booking.");

        // The original PQs are read before the tickets are prepared. They are later matched by
        // passenger type against the reshop's refund items.
        var origPQs = book.GetLastPQs(context);
        var savedPQs = await Tester.PrepareGdsTicketsAsync(context, GdsEnum.TravelportJsonAir, book, null, ct);
        
        // All refund amounts below come from this single reshop result's totals. Each refund item
        // therefore receives the same figures, not per-item amounts.
        var result = await NdcOrderReshopForCancelationAsync(context, pnr, pcc, ct);
        if (result == null) throw new ApplicationException("No NdcOrderReshop result.");

        var verifiedTickets = new List<VerifiedTickets>();

        // A void result records a void history event and reports every item as Refundable.
        // Otherwise the refund kind is worked out from how the airline-due total compares with the
        // original totals.
        if (result.IsVoid)
        {
            HistoryEventVoidTesterResult.Record(context, null);

            foreach (var refundItem in result.RefundItems)
            {
                // Each passenger type must map to exactly one PQ. Zero or several matches throw,
                // so the Single call below cannot fail.
                var origPQ = origPQs.Where(x => x.PaxType == refundItem.PaxType).ToArray();
                if (origPQ.Length == 0) throw new ApplicationException("No PQ for PaxType " + refundItem.PaxType);
                if (origPQ.Length > 1) throw new ApplicationException("More than exactly one PQ for PaxType " + refundItem.PaxType);

                var pq = origPQ.Single();
                var pqTickets = savedPQs.Where(t => t.Same(pq)).ToArray();
                // The first ticket matching the PQ supplies the carrier, coupons and fare figures.
                // If no saved ticket matches, indexing element zero throws.
                var tkt = pqTickets[0];

                // For a void, the refund amount is airline-due minus passenger-due. For example,
                // 150 due by airline and 0 by passenger gives 150. The original base fare and
                // taxes are reported unchanged, the ticket's taxes are returned, and the penalty
                // is zero.
                var refundable = new CheckRefundResult(
                    RefundPossibilityEnum.Refundable,
                    null,
                    result.ReshopDueByAirlineTotal - result.ReshopDueByPassengerTotal,
                    result.OriginalBaseFareTotal,
                    result.OriginalTaxesTotal,
                    tkt.Taxes?.ToArray(),
                    MoneyValue.Zero(),
                    details: null);

                verifiedTickets.Add(
                    new VerifiedTickets(
                        pqTickets.Select(t => new TicketProcessResult(t.TicketNo, t.IssuedDate, t.LastSyncTime, t.LastSyncError)).ToArray(),
                        true,
                        book.PNR,
                        tkt.CarrierCode,
                        tkt.Coupons.Where(x => x.IsArunk == false).Select(x => x.GeneralizedStatus).ToArray(),
                        tkt.Total,
                        tkt.BaseFare,
                        tkt.EquivFare,
                        tkt.TaxTotal,
                        tkt.Taxes,
                        refundable,
                        TesterOptionsEnum.None));
            }
        }
        else
        {
            foreach (var refundItem in result.RefundItems)
            {
                var origPQ = origPQs.Where(x => x.PaxType == refundItem.PaxType).ToArray();
                if (origPQ.Length == 0) throw new ApplicationException("No PQ for PaxType " + refundItem.PaxType);
                if (origPQ.Length > 1) throw new ApplicationException("More than exactly one PQ for PaxType " + refundItem.PaxType);

                var pq = origPQ.Single();
                var pqTickets = savedPQs.Where(t => t.Same(pq)).ToArray();
                var tkt = pqTickets[0];

                MoneyValue? refundTaxTotal = null;
                // The refundable base is what the airline owes minus the original taxes, floored
                // at zero in the same currency. For example, 80 due with 30 taxes gives 50, and 20
                // due with 30 taxes gives -10, which becomes 0.
                var refundBaseTotal = result.ReshopDueByAirlineTotal - result.OriginalTaxesTotal;
                if (refundBaseTotal.Amount < 0)
                    refundBaseTotal = MoneyValue.Zero(refundBaseTotal.Currency);

                // The checks run in order and the first match wins. With a grand total of 200: 0
                // due means VoidOnly; 200 due with 0 from the passenger means RefundableFull; 30
                // due equal to 30 taxes means RefundableTaxesOnly; 120 due means VoluntaryRefund.
                // An airline-due above the grand total with nothing due from the passenger stays
                // None.
                var possibility = RefundPossibilityEnum.None;
                if (result.ReshopDueByAirlineTotal.IsZero)
                    possibility = RefundPossibilityEnum.VoidOnly;
                else if (result.OriginalGrandTotal == result.ReshopDueByAirlineTotal && result.ReshopDueByPassengerTotal.IsZero)
                {
                    possibility = RefundPossibilityEnum.RefundableFull;
                    // Taxes are reported as refunded only in the full-refund case. In every other
                    // non-void case the tax total stays null.
                    refundTaxTotal = result.OriginalTaxesTotal;
                }
                else if (result.ReshopDueByAirlineTotal == result.OriginalTaxesTotal && result.ReshopDueByPassengerTotal.IsZero)
                    possibility = RefundPossibilityEnum.RefundableTaxesOnly;
                else if (!result.ReshopDueByPassengerTotal.IsZero || result.OriginalGrandTotal > result.ReshopDueByAirlineTotal)
                    possibility = RefundPossibilityEnum.VoluntaryRefund;

                // Unlike the void branch, no taxes or penalty are passed here, and the refund
                // amount is the airline-due total on its own.
                var refundable = new CheckRefundResult(
                    possibility,
                    null,
                    result.ReshopDueByAirlineTotal,
                    refundBaseTotal,
                    refundTaxTotal,
                    returnTaxes: null, penaltyAmount: null, details: null);

                verifiedTickets.Add(
                    new VerifiedTickets(
                        pqTickets.Select(t => new TicketProcessResult(t.TicketNo, t.IssuedDate, t.LastSyncTime, t.LastSyncError)).ToArray(),
                        true,
                        book.PNR,
                        tkt.CarrierCode,
                        tkt.Coupons.Where(x => x.IsArunk == false).Select(x => x.GeneralizedStatus).ToArray(),
                        tkt.Total,
                        tkt.BaseFare,
                        tkt.EquivFare,
                        tkt.TaxTotal,
                        tkt.Taxes,
                        refundable,
                        TesterOptionsEnum.None));
            }
        }

        // Carries the reshop's order, shopping-response, offer and owner identifiers together with
        // the refund items and the booking's passengers. This lets a later step act on the same
        // reshopped offer.
        var trp = new TelvoniaNdcSession.NdcRefundParameters(
            verifiedTickets.ToArray(),
            result.OrderID,
            result.ShoppingResponseID,
            result.OfferID,
            result.OwnerID,
            result.RefundItems.ToArray(),
            book.GetPassengers(context));
        return trp;
    }

    #region Changes after the PNR is retrieved
    /// <summary>
    /// Returns null both when no workbench is open and when there is no session data.
    /// </summary>
    private string? GetWorkbenchId()
    {
        return MySessionData?.WorkbenchId;
    }

    /// <summary>
    /// Returns true when there was nothing to discard or when the ignore call answered. It returns
    /// false only when the call produced no result.
    /// </summary>
    private async Task<bool> WorkbenchIgnoreAsync(DataContext context, CancellationToken ct)
    {
        if (MySessionData == null) throw new NullReferenceException("MySessionData should not be null on method " + nameof(WorkbenchOpenAsync));
        var wid = MySessionData.WorkbenchId;
        if (wid == null)
            return true;

        // The ID is cleared before the remote call. The session therefore no longer points at this
        // workbench even if the ignore request fails or throws.
        MySessionData.WorkbenchId = null;

        var ignoreFunc = new TravelportJsonAir.DataFabric.Gds.Function.AirWorkbenchIgnoreFunction(this);
        var ignoreResult = await ignoreFunc.AirWorkbenchIgnoreAsync(context, wid, ct).ConfigureAwait(false);
        if (ignoreResult == null) return false;

        return true;
    }

    /// <summary>
    /// Requires that no workbench is open. It stores the new ID in the session and returns that
    /// same value.
    /// </summary>
    private async Task<string?> WorkbenchCreate(DataContext context, CancellationToken ct)
    {
        if (MySessionData == null) throw new NullReferenceException("MySessionData should not be null on method " + nameof(WorkbenchOpenAsync));
        if (MySessionData.WorkbenchId != null) throw new NullReferenceException("WorkbenchId should not be null on method " + nameof(WorkbenchOpenAsync));

        var createFunc = new TravelportJsonAir.DataFabric.Gds.Function.AirWorkbenchCreateFunction(this);
        var createAnswer = await createFunc.AirWorkbenchCreateAsync(context, ct).ConfigureAwait(false);
        var createStatus = createAnswer?.Answer?.ReservationResponse?.Result?.Status;
        // A missing status is tolerated, and only an explicit non-success status throws. A
        // response without a workbench identifier is still rejected just below.
        if (createStatus is not null and not ResultStatusEnum.Success)
            throw new ApplicationException($"{nameof(createFunc.AirWorkbenchCreateAsync)} returned with Result.Status {createStatus}");

        var workbenchId = createAnswer?.Answer?.ReservationResponse?.Reservation?.Identifier?.Value;
        if (workbenchId == null)
        {
            throw new ApplicationException($"{nameof(createFunc.AirWorkbenchCreateAsync)} returned with no workbench ID");
        }

        return MySessionData.WorkbenchId = workbenchId;
    }

    /// <summary>
    /// Opens a workbench on an existing PNR, and like create it requires that none is open yet. The
    /// ID is stored before returning, so later modify or commit calls use it.
    /// </summary>
    private async Task<(string wid, Reservation? workbench)> WorkbenchOpenAsync(DataContext context, string pnr, CancellationToken ct)
    {
        if (MySessionData == null) throw new NullReferenceException("MySessionData should not be null on method " + nameof(WorkbenchOpenAsync));
        if (MySessionData.WorkbenchId != null) throw new NullReferenceException("WorkbenchId should not be null on method " + nameof(WorkbenchOpenAsync));

        var createFunc = new TravelportJsonAir.DataFabric.Gds.Function.AirWorkbenchOpenFunction(this);
        var createAnswer = await createFunc.AirWorkbenchOpenAsync(context, pnr, ct).ConfigureAwait(false);
        var createStatus = createAnswer?.Answer?.ReservationResponse?.Result?.Status;
        if (createStatus is not null and not ResultStatusEnum.Success)
            throw new ApplicationException($"{nameof(createFunc.AirWorkbenchOpenAsync)} returned with Result.Status {createStatus}");

        var workbenchId = createAnswer?.Answer?.ReservationResponse?.Reservation?.Identifier?.Value;
        if (workbenchId == null)
        {
            throw new ApplicationException($"{nameof(createFunc.AirWorkbenchOpenAsync)} returned with no workbench ID");
        }

        MySessionData.WorkbenchId = workbenchId;

        // The reservation is returned only when the response object is a Reservation. Otherwise
        // the second tuple element is null while the ID is still set.
        var tpReservation = createAnswer?.Answer?.ReservationResponse?.Reservation as Reservation;

        return (workbenchId, tpReservation);
    }

    /// <summary>
    /// Commits the open workbench and returns the raw reply. On any throw the ID stays in the
    /// session, so the caller can still ignore the workbench.
    /// </summary>
    private async Task<ReservationResponseWrapper> WorkbenchCommitAsync(DataContext context, CancellationToken ct)
    {
        if (MySessionData == null) throw new NullReferenceException("MySessionData should not be null on method " + nameof(WorkbenchCommitAsync));
        if (MySessionData.WorkbenchId == null) throw new NullReferenceException("WorkbenchId should not be null on method " + nameof(WorkbenchCommitAsync));

        var commitFunc = new TravelportJsonAir.DataFabric.Gds.Function.AirWorkbenchCommitFunction(this);
        var commitAnswer = await commitFunc.AirWorkbenchCommitAsync(context, MySessionData.WorkbenchId, ct).ConfigureAwait(false);
        var reply = commitAnswer?.Answer;
        if (reply == null)
        {
            // A null answer carries the last analyzed error message in the exception text to
            // explain the failure.
            throw new ApplicationException($"{nameof(commitFunc.AirWorkbenchCommitAsync)} returned Answer = null{Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");
        }

        var commitStatus = reply.ReservationResponse?.Result?.Status;
        if (commitStatus is not null and not ResultStatusEnum.Success)
            throw new ApplicationException($"{nameof(commitFunc.AirWorkbenchCommitAsync)} returned with Result.Status {commitStatus}");

        // Cleared only after a successful status check. Once committed, another open or create is
        // allowed.
        MySessionData.WorkbenchId = null;

        return reply;
    }

    /// <summary>
    /// Follows the same checks as commit but sends a modify request, passing false as the call's
    /// last argument. It also closes the session's workbench reference on success.
    /// </summary>
    private async Task<ReservationResponseWrapper> WorkbenchModifyAsync(DataContext context, CancellationToken ct)
    {
        if (MySessionData == null) throw new NullReferenceException("MySessionData should not be null on method " + nameof(WorkbenchModifyAsync));
        if (MySessionData.WorkbenchId == null) throw new NullReferenceException("WorkbenchId should not be null on method " + nameof(WorkbenchModifyAsync));

        var modifyFunc = new TravelportJsonAir.DataFabric.Gds.Function.AirWorkbenchModifyFunction(this);
        var modifyAnswer = await modifyFunc.AirWorkbenchModifyAsync(context, MySessionData.WorkbenchId, ct, false).ConfigureAwait(false);
        var reply = modifyAnswer?.Answer;
        if (reply == null)
        {
            throw new ApplicationException($"{nameof(modifyFunc.AirWorkbenchModifyAsync)} returned Answer = null{Environment.NewLine}{LastAnalyzedError?.ErrorMsg}");
        }

        var commitStatus = reply.ReservationResponse?.Result?.Status;
        if (commitStatus is not null and not ResultStatusEnum.Success)
            throw new ApplicationException($"{nameof(modifyFunc.AirWorkbenchModifyAsync)} returned with Result.Status {commitStatus}");

        // Clearing here means a later commit on the same session finds no workbench ID and throws.
        MySessionData.WorkbenchId = null;

        return reply;
    }
    #endregion

    /// <summary>
    /// Snapshots a context's cache-use and backend-hint settings when constructed and writes them
    /// back when disposed. Wrapping temporary changes in a using block makes them revert even when
    /// an exception escapes.
    /// </summary>
    private class DataContextSave : IDisposable
    {
        private bool disposedValue;
        private DataContext _context;
        private CacheUseHint _savedCacheUse;
        private BackendHintEnum _savedBackendHint;

        public DataContextSave(DataContext context)
        {
            _context = context;
            _savedCacheUse = _context.CacheUse;
            _savedBackendHint = _context.BackendHints;
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    // Each setting is written back only if it differs from the snapshot, so
                    // unchanged settings are not reassigned.
                    if (_context.CacheUse != _savedCacheUse)
                        _context.CacheUse = _savedCacheUse;
                    if (_context.BackendHints != _savedBackendHint)
                        _context.BackendHints = _savedBackendHint;
                }
                // Set whether or not disposing is true, so a second Dispose call does nothing.
                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
