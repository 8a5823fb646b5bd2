/*
 * Warning-level history entry listing the flight segments a carrier-code check on a GDS booking
 * condition will look at. Record wraps the segments in a FlightSegmentVisualizer with both flags
 * false and stores it with the condition Id. The title and details both depend on whether that
 * list has entries; the details print it as plain text.
 */
using System.Collections.Generic;
using System.Text;
using BrivoLio;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
    public class HistoryItemCarrierCodeChecks : EVDEFEN.Processor.History.Conditions.HistoryItemConditionBase
    {
        private const int Id = 5466;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Warning;

        public HistoryItemCarrierCodeChecks()
            : base(Id, ItemClass)
        {
        }

        public class Data : HistoryItemConditionBase.DataBase
        {
            public Actions.History.FlightSegmentVisualizer Segments { get; set; }
        }

        public static void Record(DataContext context, GdsBookingCondition condition, IEnumerable<IFlightSegment> segments)
        {
            // Flags are false, false here, while the cabin-class item passes false, true.
            FastRecord(context, Id, ItemClass, null, new Data { ConditionId = condition.Id, Segments = Actions.History.FlightSegmentVisualizer.Create(segments, false, false) });
        }

        public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload, missing list or zero count all give the "No segments to check."
            // title.
            if (data?.Segments?.Count > 0) return "Check for the following segments:";
            else return $"No segments to check.";
        }

        public override string ShowDetails(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Checks null before Count, so an empty or missing list returns null and Print is
            // never reached.
            if (data?.Segments == null || data.Segments.Count == 0) return null;
            StringBuilder sb = new StringBuilder();
            // Prints plain text at indent 0; this class has no HTML variant of its own.
            data.Segments.Print(sb, 0, false);
            return sb.ToString();
        }

    }
}
