/*
 * Records and renders a trace history event stating that the TK element could not be updated
 * because the booking was already ticketed. Record and RecordAsync put the booking's PNR and
 * ticketing time into the same payload, with no GDS session. ShowDetails prints the PNR and, when
 * present, the ticketing date.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    [HistoryItemDecoratorClass]
    public class HistoryItemBookingTicketed : HistoryItemBase
    {
        private const int Id = 5366;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

        public HistoryItemBookingTicketed()
            : base(Id, ItemClass)
        {
        }

        public class Data
        {
            public string Pnr { get; set; }
            public DateTime? Ticketed { get; set; }
        }

        public static void Record(BrivoLio.DataContext context, GdsBooking booking)
        {
            // Null is passed as the session, so the event is recorded without a GDS session.
            FastRecord(context, Id, ItemClass, null, new Data
            {
                Pnr = booking.PNR,
                Ticketed = booking.Ticketed
            });
        }

        public static Task RecordAsync(BrivoLio.DataContext context, GdsBooking booking, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                Pnr = booking.PNR,
                Ticketed = booking.Ticketed
            }, ct);
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return "Impossible to update TK element. Booking already ticketed";
        }

        public override string? ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return null;
            // The ticketing time is appended only when its time of day is not midnight. A
            // date-only value at 00:00 prints just the date followed by a trailing space.
            return $"PNR - {data.Pnr}"+(data.Ticketed.HasValue?$"\n{data.Ticketed.Value.ToCCShortDateString()} {(data.Ticketed.Value.TimeOfDay!=TimeSpan.Zero ? data.Ticketed.Value.ToCCShortTimeString():"")}":"");
        }
    }
}
