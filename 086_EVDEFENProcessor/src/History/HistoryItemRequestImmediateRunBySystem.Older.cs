/*
 * Records and renders an immediate run requested by the system rather than by a user. Event stores
 * a name, the work item's pending forced-start flag and free-form run information in the payload
 * for the inherited Event recorder. The title shows the name, and the details list whichever of
 * the flag and the info are present.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestImmediateRunBySystem : HistoryItemBase
    {
        const int Id = 1105;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestImmediateRunBySystem()
            : base(Id, ItemClass)
        {
        }

        public static void Event(DataContext context, WorkItem workItem, string sourceName, string name, string requestRunInfo)
        {
            Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName  ?? sourceName, 
                null, new Data() {
                    Name = name, 
                    ForcedStart = workItem.ForcedStartPending, 
                    RunInfo = requestRunInfo
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With no payload the parentheses are left empty.
            return $"Immediate processing is requested by system ({data?.Name})";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            var result = new System.Text.StringBuilder();
            // Only a true flag adds a line; null and false add nothing.
            if (data.ForcedStart == true)
                result.AppendLine("Forced start requested.");
            if (data.RunInfo != null)
            {
                result.Append("Run request info: ").AppendLine(data.RunInfo);
            }
            // When the flag is not true and RunInfo is null, the result is an empty string rather
            // than null.
            return result.ToString();
        }

        public class Data
        {
            public string Name { get; set; }
            public bool? ForcedStart { get; set; }
            public string RunInfo { get; set; }
        }
    }
}
