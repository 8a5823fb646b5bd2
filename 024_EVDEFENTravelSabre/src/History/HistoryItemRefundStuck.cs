/*
 * Records and displays, synchronously, a history entry for a refund loop that stopped after too
 * many iterations. Record saves the session's current PCC, the ticket number and the last GDS
 * answer into a Data payload. The two Show overrides read that payload back from a stored
 * HistoryEvent to build the title and the manual-refund instructions.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryItemRefundStuck : HistoryItemBase
    {
        private const int Id = 11001;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BookingAmedise;

        public HistoryItemRefundStuck() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string answer,
            string ticketNo)
        {
            // The PCC is read from the session at call time, so Record has to run while the
            // session still points at the PCC where the loop happened.
            FastRecord(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    Pcc = gdsSession.CurrentPCC,
                    Answer = answer,
                    TicketNo = ticketNo
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload or ticket number gives the short title. Otherwise both appear:
            // ticket 1234 in PCC AB12 gives "Ticket refund loop stuck processing ticket 1234 in
            // PCC AB12."
            if (data?.TicketNo == null) return "Ticket refund loop stuck.";
            return $"Ticket refund loop stuck processing ticket {data.TicketNo} in PCC {data.Pcc}.";
        }
        
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when no payload is stored. A null Answer only leaves the last line
            // empty, because string concatenation treats null as empty.
            if (data == null) return null;
            
            return "Too many iterations when refund the ticket. The algorithm fails to parse the Sabre response and continue.\n" +
                   "A manual refund of the ticket is required.\n" +
                   "Notify the developers of the system, the algorithm needs to be improved.\n" +
                   "The Sabre answer that led to the loop: \n" +
                   data.Answer;
        }

        public class Data
        {
            public string Pcc { get; set; }
            public string TicketNo { get; set; }
            public string Answer { get; set; }
        }
    }
}
