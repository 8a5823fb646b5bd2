/*
 * Records and displays an error history entry for a ticket refund loop that ran too many
 * iterations. RecordAsync saves the session's current PCC, the ticket number and the raw answer
 * into Data. ShowTitle and ShowDetails later read that Data back from the stored event to build
 * the text the user sees.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryItemRefundStuck : HistoryItemBase
    {
        /// <summary>
        /// Id and ItemClass go both to the base constructor and into FastRecordAsync, so the
        /// recorded events and this renderer share one identity.
        /// </summary>
        private const int Id = 11001;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data
        {
            public string Pcc { get; set; }
            public string TicketNo { get; set; }
            public string Answer { get; set; }
        }
        
        public HistoryItemRefundStuck() : base(Id, ItemClass)
        {
        }
        
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string answer, string ticketNo, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data{Pcc = gdsSession.CurrentPCC, Answer = answer, TicketNo = ticketNo}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload or ticket number gives the generic title. A null Pcc still gives
            // the detailed title, with an empty PCC slot.
            if (data?.TicketNo == null)
                return "Ticket refund loop stuck.";
            
            return $"Ticket refund loop stuck processing ticket {data.TicketNo} in PCC {data.Pcc}.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
			// Without a payload there are no details, so the method returns null instead of the
			// fixed instructions.
			if (data == null) 
				return null;

			return
				"Too many iterations when refund the ticket. The algorithm fails to parse the Sabre response and continue.\nA manual refund of the ticket is required.\nNotify the developers of the system, the algorithm needs to be improved.\nThe Sabre answer that led to the loop: \n" + data.Answer;
        }
    }
}
