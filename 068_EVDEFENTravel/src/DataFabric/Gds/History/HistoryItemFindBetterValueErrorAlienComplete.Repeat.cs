/*
 * Records and renders an error history entry, id 4068, for a rebook that was committed while none
 * of the listed offices could create the item named by PqName. Record always uses the Error class
 * and stores the PCC list together with the rebook. ShowDetails and ShowHtmlDetails print the same
 * message, one as text and one as HTML.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History {
    public class HistoryItemFindBetterValueErrorAlienComplete : HistoryItemBase {
        private const int Id = 4068;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        public class Data {
            public GdsEnum Gds { get; set; }
            public string[] PqPccs { get; set; }
            public GdsSegmentRebookList Rebooked { get; set; }
        }

        public HistoryItemFindBetterValueErrorAlienComplete() 
            : base(Id, ItemClass, default(SpecialIndicatorEnum)) {}

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string[] pqPccs, GdsSegmentRebookList rebooked) {
            return Record(context, Id, ItemClass, gdsSession,
                new Data {Gds = gdsSession.GDSType, PqPccs = pqPccs, Rebooked = rebooked});
        }

        /// <summary>
        /// Fixed title; the payload is not read.
        /// </summary>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
            return "Unable to complete rebook.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            // Here the PCC list is joined with a bare carriage return, while the HTML version uses
            // <br/>. An empty list leaves the last line blank.
            return $@"Rebook is successfully committed with new classes for following segments:
{data.Rebooked.ToString(true, true, true, false)}

ATTENTION! Reservation was rebooked to another reservation class but {GdsSession.PqName(data?.Gds ?? GdsEnum.Sabre)} could not be created in any of the following offices:
{string.Join("\r", data.PqPccs)}";
        }

        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent) {
            Data data = GetData<Data>(historyEvent);
            if (data == null) 
                return null;

            return $@"Rebook is successfully committed with new classes for following segments:<br/>
{data.Rebooked.ToString(true, true, true, true)}
<p><b>ATTENTION!</b> Reservation was rebooked to another reservation class but {GdsSession.PqName(data?.Gds ?? GdsEnum.Sabre)} could not be created in any of the following offices:
{string.Join("<br/>", data.PqPccs)}</p>";
        }
    }
}
