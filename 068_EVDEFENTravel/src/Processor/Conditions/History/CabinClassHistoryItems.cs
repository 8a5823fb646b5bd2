/*
 * Two history entries for a cabin-class condition: one marks that there were no segments to check,
 * the other keeps the checked flight segments and shows them as text or HTML. Each class hands its
 * fixed Id and Debug class to the base constructor, and its Record passes the same pair to
 * HistoryItemBase.Record with a Data payload holding the condition's Id. The display methods read
 * that payload back through GetData.
 */
using System.Text;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCabinClassConditionNoSegments : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        /// <summary>
        /// Used by both the constructor and Record, so events stored under this Id are shown by
        /// this class.
        /// </summary>
        private const int Id = 5396;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;

        public HistoryItemCabinClassConditionNoSegments()
            : base(Id, ItemClass)
        {
        }

        public class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
        {
        }

        public static EVDEFEN.Processor.History.HistoryEvent Record(BrivoLio.DataContext context, EVDEFEN.Processor.ICondition condition)
        {
            // No session descriptor is attached (null), and the payload holds only the condition
            // Id.
            return EVDEFEN.Processor.History.HistoryItemBase.Record(context, Id, ItemClass, null, new Data { ConditionId = condition.Id });
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "No segments to check.";
        }
    }

    public class HistoryItemCabinClassConditionSegments : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        private const int Id = 5397;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Debug;

        public HistoryItemCabinClassConditionSegments()
           : base(Id, ItemClass)
        {
        }

        public class Data : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase.DataBase
        {
            /// <summary>
            /// Holds the visualizer built at record time, not the raw GdsFlightSegment array.
            /// </summary>
            public Actions.History.FlightSegmentVisualizer Segments { get; set; }
        }

        public static EVDEFEN.Processor.History.HistoryEvent Record(BrivoLio.DataContext context, EVDEFEN.Processor.ICondition condition, EVDEFEN.Travel.DataFabric.GdsFlightSegment[] flightSegments)
        {
            // Segments are turned into a FlightSegmentVisualizer here, with flags false and true,
            // so later display does not need the original segment objects.
            return EVDEFEN.Processor.History.HistoryItemBase.Record(context, Id, ItemClass, null, new Data { ConditionId = condition.Id, Segments = Actions.History.FlightSegmentVisualizer.Create(flightSegments, false, true) });
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "Checked segments:";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload or missing segments gives null rather than an empty string.
            if (data?.Segments == null) return null;

            StringBuilder sb = new StringBuilder();
            // The final false picks plain text; ShowHtmlDetails passes true for the same data.
            data.Segments.Print(sb, 0, false);

            return sb.ToString();
        }

        public override string ShowHtmlDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Same guard as ShowDetails, so both views agree on when there is nothing to show.
            if (data?.Segments == null) return null; 
            StringBuilder sb = new StringBuilder();
            data.Segments.Print(sb, 0, true);
            return sb.ToString();
        }
    }
}
