/*
 * Records and displays, synchronously, the entry that holds a DIT response. Record saves the
 * session's current PNR and the returned answer into Data, and ShowDetails reads it back from the
 * stored event. ShowTitle needs no payload and returns the same text for every event.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Sabre.History
{
    public class HistoryItemSabreDit : HistoryItemBase
    {
        private const int Id = 11000;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.DidNotHappen;

        public HistoryItemSabreDit() : base(Id, ItemClass,SpecialIndicatorEnum.None)
        {
        }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            string answer)
        {
            // The PNR comes from the session at the moment of the call. The entry is therefore
            // tied to whichever PNR is current then, not to one the caller passes in.
            FastRecord(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    Pnr = gdsSession.CurrentPNR,
                    Answer = answer
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Information sent from Sabre to the mid-office system.";
        }
        
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when the event has no payload. A null Answer leaves the text after the
            // newline empty.
            if (data == null) return null;
            
            return "DIT command for PNR " + data.Pnr + " returned:\n"+data.Answer;
        }

        public class Data
        {
            public string Pnr { get; set; }
            public string Answer { get; set; }
        }
    }
}
