/*
 * Records and displays an error history entry for a ticket tax refund loop that ran too many
 * iterations. RecordAsync stores the session's current PCC, the ticket number and the answer that
 * led to the stop. ShowTitle and ShowDetails read that Data back from the stored event and tell
 * the user to refund the taxes by hand.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryItemTaxRefundStuck : HistoryItemBase
    {
        /// <summary>
        /// Id 11009 and ItemClass go both to the base constructor and into FastRecordAsync, which
        /// keeps the stored events and this renderer matched.
        /// </summary>
        private const int Id = 11009;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data
        {
            public string Pcc { get; set; }
            public string TicketNo { get; set; }
            public string Answer { get; set; }
        }

        public HistoryItemTaxRefundStuck() : base(Id, ItemClass)
        {
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string answer, string ticketNo, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Pcc = gdsSession.CurrentPCC, Answer = answer, TicketNo = ticketNo }, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Only the ticket number decides between the short and the detailed title. A null Pcc
            // still gives the detailed form, with an empty PCC slot.
            if (data?.TicketNo == null)
                return "Ticket tax refund loop stuck.";

            return $"Ticket tax refund loop stuck processing ticket {data.TicketNo} in PCC {data.Pcc}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // No payload means the method returns null rather than the instruction text.
            if (data == null)
                return null;

            return
                "Too many iterations when refund the ticket taxes. The algorithm fails to parse the Sabre response and continue.\nA manual refund of the ticket taxes is required.\nNotify the developers of the system, the algorithm needs to be improved.\nThe Sabre answer that led to the loop: \n" + data.Answer;
        }
    }
}
