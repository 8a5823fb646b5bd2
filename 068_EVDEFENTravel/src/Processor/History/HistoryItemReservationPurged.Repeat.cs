/*
 * Records and renders an error-class history event for the case where a GDS booking has been
 * purged and automatic processing stops. Record captures the PNR, booking date, GDS, purge date
 * and the error text. ShowDetails turns this into a message, falling back to a short fixed
 * sentence when the purge date is unknown.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.History
{
    public class HistoryItemReservationPurged : HistoryItemBase
    {
        private const int Id = 1031;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public HistoryItemReservationPurged()
            :base(Id, ItemClass)
        {
        }
        
        /// <summary>
        /// GetPurgeDate may return null. DateTime.MaxValue is stored instead and serves as the
        /// marker that ShowDetails checks for.
        /// </summary>
        public static void Record(DataContext context, GdsBooking book, string error)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    Pnr = book.PNR,
                    BookDate = book.BookDate,
                    Gds = book.GdsType,
                    PurgeDate = book.GetPurgeDate() ?? DateTime.MaxValue,
                    Error = error
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Purged reservation";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();
            
            // With no payload or an unknown purge date, only the termination sentence is shown, so
            // the PNR and the error text are omitted.
            if (data == null || data.PurgeDate == DateTime.MaxValue)
                return "Further automatic processing has been terminated.";

            // For PNR "ABC123" on a GDS value G it reads "Booking ABC123@G is purged since <date>
            // UTC.", then the termination line, a blank line and the stored error.
            return $"Booking {data.Pnr}@{data.Gds} is purged since {data.PurgeDate.ToSmartString()} UTC.\nFurther automatic processing has been terminated.\n\n{data.Error}";
        }

        public class Data
        {
            public string Pnr { get; set; }

            public DateTime BookDate { get; set; }

            public GdsEnum Gds { get; set; }

            /// <summary>
            /// Holds DateTime.MaxValue when the booking reported no purge date.
            /// </summary>
            public DateTime PurgeDate { get; set; }
            
            public string Error { get; set; }
        }
    }
}
