/*
 * Records a Warning when the issuing carrier is changed, storing both the old and the new carrier,
 * with no session attached. The title names only the new carrier and falls back to a generic title
 * when the payload is missing.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemIssueTicketChangeCarrier : HistoryItemBase
    {
        private const int Id = 5084;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;
        public HistoryItemIssueTicketChangeCarrier() : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, string fromCarrier, string toCarrier)
        {
            FastRecord(context, Id, ItemClass, null, new Data() { OldCarrier = fromCarrier, Carrier = toCarrier});
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null) return "Change issuing carrier.";
            // OldCarrier is stored but not used in the title; a null Carrier concatenates as
            // empty, giving "Change issuing carrier to ."
            return "Change issuing carrier to " + data.Carrier + ".";
        }

        public class Data 
        {
            public string OldCarrier { get; set; }
            public string Carrier { get; set; }
        }
    }
}
