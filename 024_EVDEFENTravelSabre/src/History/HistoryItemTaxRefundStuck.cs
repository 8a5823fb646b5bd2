/*
 * Records and displays, synchronously, a history entry for a ticket tax refund loop that stopped
 * after too many iterations. Record saves the session's current PCC, the ticket number and the
 * last GDS answer into Data. ShowTitle and ShowDetails read it back from a stored HistoryEvent to
 * produce the title and the manual tax-refund instructions.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryItemTaxRefundStuck : HistoryItemBase
    {
        private const int Id = 11009;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.BookingAmedise;

        public HistoryItemTaxRefundStuck() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string answer,
            string ticketNo)
        {
            // Pcc is taken from the session when Record runs, while the ticket number and answer
            // come from the caller.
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
            // A missing payload or ticket number gives the short title. Ticket 9876 in PCC XY1
            // renders as "Ticket tax refund loop stuck processing ticket 9876 in PCC XY1."
            if (data?.TicketNo == null) return "Ticket tax refund loop stuck.";
            return $"Ticket tax refund loop stuck processing ticket {data.TicketNo} in PCC {data.Pcc}.";
        }
        
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null without a payload. Otherwise the raw answer follows the fixed
            // instructions, and a null answer leaves the last line empty.
            if (data == null) return null;

            return "Too many iterations when refund the ticket taxes. The algorithm fails to parse the Sabre response and continue.\n" +
                   "A manual refund of the ticket taxes is required.\n" +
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
