/*
 * History entry for a car-voucher condition that found no car segments to act on. Record builds a
 * CarSegmentVisualizer from the booking and stores it with the condition Id. The title depends on
 * whether any car segments were captured: if some exist, the wording says none are future.
 * ShowDetails and ShowHtmlDetails print the same list under a "Car segments:" label as plain text
 * or HTML.
 */
using System.Text;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCarVoucherConditionNoSegments : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        private const int Id = 5351;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;

        public HistoryItemCarVoucherConditionNoSegments()
            : base(Id, ItemClass)
        {
        }

        public class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
        {
            public Processor.WF.History.CarSegmentVisualizer Segments { get; set; }
        }

        public static void Record(DataContext context, CarVoucherCondition condition, GdsBooking book)
        {
            // The visualizer is built from the whole booking at record time, with no session
            // descriptor attached.
            FastRecord(context, Id, ItemClass, null, new Data { ConditionId = condition.Id, Segments = Processor.WF.History.CarSegmentVisualizer.Create(context, book) });
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Captured segments with none applying are reported as "no future" ones; an empty or
            // missing list counts as no car segments at all.
            if (data?.Segments?.Count > 0) return "No future car segments.";
            return "No car segments.";            
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The lifted comparison with false is true for a list that exists and is empty, which
            // then returns null.
            if (data?.Segments?.Count > 0 == false) return null;
            StringBuilder sb = new StringBuilder();
            data.Segments.Print(sb, 0, "Car segments:", false);
            return sb.ToString();
        }

        public override string ShowHtmlDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data?.Segments?.Count > 0 == false) return null;
            StringBuilder sb = new StringBuilder();
            // Same label and data as ShowDetails; only the final true for HTML output differs.
            data.Segments.Print(sb, 0, "Car segments:", true);
            return sb.ToString();
        }
    }
}
