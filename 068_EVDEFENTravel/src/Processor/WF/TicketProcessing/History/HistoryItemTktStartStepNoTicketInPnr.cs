/*
 * Records an Info-class event when a loaded booking does not list the ticket being processed. It
 * stores the ticket's display number, the booking's PNR and whether the ticket's short record
 * marks it as removed from the PNR. ShowTitle uses that flag to choose between a
 * removed-but-no-split message and a plain not-found message.
 */
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History
{
    public class HistoryItemTktStartStepNoTicketInPnr : HistoryItemStepBase
    {
        private const int Id = 8008;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTktStartStepNoTicketInPnr()
          : base(Id, WorkHistoryItemClassEnum.Info)
        {
        }

        public new class Data : DataBase
        {
            public string? TicketNo { get; set; }
            public string? Pnr { get; set; }
            /// <summary>
            /// True only when a short ticket record was given and it reports IsDeletedFromPnr.
            /// </summary>
            public bool Deleted { get; set; }
        }

        /// <summary>
        /// Pnr is taken from the booking, not the ticket. tktTiny may be null, which leaves Deleted
        /// false.
        /// </summary>
        public static Task<HistoryEvent?> RecordAsync([NotNull] DataContext context, [NotNull] GdsTktSchemeStart step, [NotNull] GdsTicket ticket, [NotNull] GdsBooking book, GdsTicketTiny tktTiny, CancellationToken ct = default)
        {
            Data data = new Data
            {
                StepId = step.Id,
                TicketNo = ticket.DisplayTicketNo,
                Pnr = book.PNR,
                Deleted = tktTiny?.IsDeletedFromPnr == true
            };
            return RecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, data, ct);
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Without Data, the title names neither the ticket nor the reservation.
            if (data is null)
                return "Reservation does not have this ticket.";

            // A ticket marked as removed from the PNR gets this title, which reports that no split
            // booking was found.
            if (data.Deleted)
                return $"The ticket {data.TicketNo} was removed from the reservation {data.Pnr}, but no split booking was found.";

            return "Reservation " + data.Pnr + " does not have ticket " + data.TicketNo;
        }

        /// <summary>
        /// The ! only silences the nullability warning. It adds no runtime check on the session.
        /// </summary>
        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent) => $"Instance id: '{historyEvent.GetHistorySession(context)!.WorkItemId}'.";
    }
}
