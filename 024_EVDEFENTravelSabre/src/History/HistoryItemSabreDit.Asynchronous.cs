/*
 * Records and displays an informational history entry that holds the response to a DIT command.
 * RecordAsync stores the session's current PNR and the answer text. ShowTitle returns fixed text
 * without reading the event, and ShowDetails rebuilds the PNR and answer from the stored Data.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryItemSabreDit : HistoryItemBase
    {
        private const int Id = 11000;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Information;

        public class Data
        {
            public string Pnr { get; set; }
            public string Answer { get; set; }
        }
        
        public HistoryItemSabreDit() : base(Id, ItemClass)
        {
        }
        
        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string answer, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data{Pnr = gdsSession.CurrentPNR, Answer = answer}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Information sent from Sabre to the mid-office system.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
			// No payload means no details. A null Pnr or Answer is joined in as empty text.
			if (data == null) 
				return null;

			return "DIT command for PNR " + data.Pnr + " returned:\n" + data.Answer;
        }
    }
}
