/*
 * Records an Info-class event when the reservation named on a ticket cannot be loaded for the
 * step. It stores the step id, the ticket's PNR and an optional synchronisation error. The title
 * embeds the PNR, and the details appear only when an error text was stored.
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
    public class HistoryItemTktStartStepNoBook : HistoryItemStepBase
    {
        private const int Id = 8003;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTktStartStepNoBook()
          : base(Id, WorkHistoryItemClassEnum.Info)
        {
        }

        public new class Data : DataBase
        {
            public string? Pnr { get; set; }
            /// <summary>
            /// May be null, and RecordAsync stores whatever it is given.
            /// </summary>
            public string? SyncError { get; set; }
        }

        /// <summary>
        /// The PNR comes from the ticket, not from a loaded booking.
        /// </summary>
        public static Task<HistoryEvent?> RecordAsync([NotNull] DataContext context, [NotNull] GdsTktSchemeStart step, [NotNull] SchemeInstance instance, [NotNull] GdsTicket ticket, string? syncError, CancellationToken ct = default)
        {
            Data data = new Data
            {
                StepId = step.Id,
                Pnr = ticket.PNR,
                SyncError = syncError
            };
            return RecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // For example, PNR "XY12AB" gives "Reservation XY12AB cannot be loaded to process the
            // ticket as required by the scheme."
            return "Reservation " + data.Pnr + " cannot be loaded to process the ticket as required by the scheme.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // An error that is null, empty or whitespace gives null details. The ! is safe only
            // because of the check before it.
            return string.IsNullOrWhiteSpace(data?.SyncError) ? null : "Reservation load error: " + data!.SyncError;
        }
    }
}
