/*
 * Records an Info-class event when a ticket issued in one reservation turns out to belong to a
 * split reservation. It stores the ticket's display number, the PNR on the ticket and the split
 * PNR passed in. Only the title is overridden, and it names all three values.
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
    public class HistoryItemTktStartStepSwitchToSplit : HistoryItemStepBase
    {
        private const int Id = 8010;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemTktStartStepSwitchToSplit()
          : base(Id, WorkHistoryItemClassEnum.Info)
        {
        }

        public new class Data : DataBase
        {
            public string TicketNo { get; set; }
            public string Pnr { get; set; }
            public string SplitPnr { get; set; }
        }

        /// <summary>
        /// pnr is the split reservation's locator. The ticket's own PNR is stored separately as
        /// Pnr.
        /// </summary>
        public static Task<HistoryEvent?> RecordAsync([NotNull] DataContext context, [NotNull] GdsTktSchemeStart step, [NotNull] GdsTicket ticket, [NotNull] string pnr, CancellationToken ct = default)
        {
            Data data = new Data
            {
                StepId = step.Id,
                TicketNo = ticket.DisplayTicketNo,
                Pnr = ticket.PNR,
                SplitPnr = pnr
            };
            return RecordAsync(context, Id, WorkHistoryItemClassEnum.Info, null, data, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // For example, TicketNo "0001", Pnr "XY12AB" and SplitPnr "ZW34CD" give "Ticket 0001
            // was issued in the reservation XY12AB, but due to split it belongs to the ZW34CD."
            return $"Ticket {data?.TicketNo} was issued in the reservation {data?.Pnr}, but due to split it belongs to the {data?.SplitPnr}.";
        }
    }
}
