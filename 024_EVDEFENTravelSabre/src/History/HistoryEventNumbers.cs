/*
 * Integer identifiers in the 11000 range for Sabre history items and events, each handed by a
 * history type to its base class as that type's id.
 */
namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryEventNumbers
    {
        public const int HistoryItemSabreDit = 11000;
        public const int HistoryItemRefundStuck = 11001;
        public const int HistoryEventSeatsRemovedAfterError = 11002;
        public const int HistoryEventSeatsRemoveErrorAfterError = 11003;
        public const int HistoryEventSeatsFakeRemoveAfterError = 11004;
        public const int HistoryEventLoyaltyCardRemovedAfterError = 11005;
        public const int HistoryEventLoyaltyCardRemoveErrorAfterError = 11006;
        public const int HistoryEventSeatsRemoveAfterErrorNoSegment = 11007;
        public const int HistoryEventSeatsRemoveAfterErrorNoSeats = 11008;
        public const int HistoryItemTaxRefundStuck = 11009;
        public const int HistoryEventWcError = 11010;
        public const int HistoryEventWcNoSuccess = 11011;
        public const int HistoryEventWcResult = 11012;
        /// <summary>
        /// Each value identifies one history type, so a new entry needs a number not already taken
        /// in this class.
        /// </summary>
        public const int HistoryEventRemoveIrrelevantPqsOk = 11015;
        public const int HistoryEventRemoveIrrelevantPqsError = 11016;
        public const int HistoryItemErrorMismatchPnr = 11017;
    }
}
