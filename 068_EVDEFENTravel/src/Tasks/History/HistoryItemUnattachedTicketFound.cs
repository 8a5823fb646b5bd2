/*
 * Defines info history item 6100, for a ticket that a named source found either unattached or
 * attached to a booking other than the expected one. Record writes one standalone entry.
 * EventForBookingSessions writes an event on every scheme instance of the expected booking and,
 * when there is one, of the other booking. Both paths store the same Data, and the display methods
 * use NewPnr to choose between the two cases.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Tasks.History
{
    public class HistoryItemUnattachedTicketFound : HistoryItemBase
    {
        const int Id = 6100;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemUnattachedTicketFound()
            : base(Id, ItemClass, SpecialIndicatorEnum.None)
        { }

        /// <summary>
        /// Both bookings may be null here, since their PNRs are read with null-conditional access,
        /// and no scheme instance is attached.
        /// </summary>
        public static void Record(DataContext context, string source, string ticketNo, GdsBooking booking, GdsBooking newBooking, GdsEnum gds)
        {
            HistoryItemBase.FastRecord(context, Id, ItemClass, null,
                new Data { TicketNo = ticketNo, Pnr = booking?.PNR, NewPnr = newBooking?.PNR, Gds = gds, Source = source });
        }

        /// <summary>
        /// booking must be non-null because its FullId is read directly, even though the Data setup
        /// uses booking?.PNR. The session and source type go to each event.
        /// </summary>
        public static void EventForBookingSessions(DataContext context, string source, string ticketNo, GdsBooking booking, GdsBooking newBooking, GdsEnum gds,
            Type eventSourceType, GdsSession session)
        {
            // Each scheme instance found for the expected booking gets its own event carrying the
            // same Data.
            SchemeInstance.Find(context, booking.FullId).ForEach(si =>
                    HistoryItemBase.Event(context, Id, ItemClass, si,
                        eventSourceType, null, source, session, 
                       new Data { TicketNo = ticketNo, Pnr = booking?.PNR,  NewPnr = newBooking?.PNR, Gds = gds, Source = source }));

            // Instances of the other booking get the same event only when a new booking was given.
            // A null newBooking means the ticket was simply unattached.
            if(newBooking != null)
            {
                SchemeInstance.Find(context, newBooking.FullId).ForEach(si =>
                        HistoryItemBase.Event(context, Id, ItemClass, si,
                            eventSourceType, null, source, session, new Data { TicketNo = ticketNo, Pnr = booking?.PNR, NewPnr = newBooking?.PNR, Gds = gds, Source = source }));
            }
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A blank NewPnr means no other booking owns the ticket. With source "report", the
            // title is: Unattached ticket detected from "report".
            if (string.IsNullOrWhiteSpace(data.NewPnr)) return "Unattached ticket detected from \"" + data.Source + "\"";
            else return "Found ticket attached to another booking from \"" + data.Source + "\"";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The multi-line detail names both PNRs only in the attached-elsewhere case. The
            // unattached case gives just the ticket number.
            if (data == null) return null;
            else if (string.IsNullOrWhiteSpace(data.NewPnr))
                return $"{data.Source} found a ticket not belonging to the booking\nTicket - {data.TicketNo}";
            else
                return $"{data.Source} found a ticket belong to another booking\nTicket - {data.TicketNo}\nExpected booking - {data.Pnr}\nAttached to - {data.NewPnr}";
        }

        public class Data
        {
            public string TicketNo { get; set; }
            public string Pnr { get; set; }
            public string NewPnr { get; set; }
            public GdsEnum Gds { get; set; }
            public string Source { get; set; }
        }
    }
}
