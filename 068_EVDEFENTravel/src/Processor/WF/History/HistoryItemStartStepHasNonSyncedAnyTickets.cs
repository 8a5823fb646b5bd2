/*
 * Records and renders an Info-class history event for tickets whose data was not read from the
 * GDS. Record turns each ticket into a HistoryTicketInfo holding the display number, status,
 * deletion flag, PCC, sync state text and last sync error, and stores only that array. ShowDetails
 * prefers TicketInfo and otherwise falls back to the Tickets array that Data also declares, which
 * Record leaves unset.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepHasNonSyncedAnyTickets : HistoryItemStepBase
    {
        private const Int32  Id               = 3142;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemStartStepHasNonSyncedAnyTickets() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsTicketTiny[] tickets)
        {
            // Null input stores a null TicketInfo. Each HistoryTicketInfo receives null as its
            // second argument and the sync state as its string form.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,

                TicketInfo = tickets != null
                ? tickets.Select(x => new HistoryTicketInfo(x.DisplayTicketNo, null, x.StatusString, x.IsDeletedFromPnr, x.PCC, x.SyncState.ToString(),x.LastSyncError)).ToArray()
                : null,
            });
        }

        public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "There are tickets that are not read from the GDS.";
        }
        public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // TicketInfo is checked first, and when it and Tickets are both null, no details are
            // produced.
            if (data?.TicketInfo != null)
                return $"No ticket information received from {data.Gds} for:\n{string.Join("\r\n", data.TicketInfo.Select(t => $"{t.DisplayTicketNo} ({t.Pcc}) {t.StatusString} {t.SyncState}:{t.LastSyncError}"))}";
            else if (data?.Tickets == null)
                return null;
            
            // This uses the same line layout read from GdsTicketTiny fields: the number, the PCC
            // in brackets, the status, then the sync state and error joined by a colon.
            return $"No ticket information received from {data.Gds} for:\n{string.Join("\r\n", data.Tickets.Select(t => $"{t.DisplayTicketNo} ({t.PCC}) {t.StatusString} {t.SyncState}:{t.LastSyncError}"))}";
        }

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }

            public GdsTicketTiny[] Tickets { get; set; }
            
            public HistoryTicketInfo[] TicketInfo { get; set; }

        }
    }
}
