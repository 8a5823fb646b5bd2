/*
 * Records and renders a history entry for a delayed run requested manually by a user. Event
 * requires the work item's NextRun and stores it raw and as returned by UtcToBackOfficeTime,
 * together with the user and the forced-start flag. It passes that payload to the inherited Event
 * recorder. The title shows the user and the start time; the details carry only the forced-start
 * note.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestDelayedRunManually : HistoryItemBase
    {
        const int Id = 1023;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestDelayedRunManually()
            : base(Id, ItemClass)
        {
        }

        public static void Event(DataContext context, WorkItem workItem, string sourceName, string userName)
        {
            // Checked first so the cast to DateTime below cannot fail on a missing value.
            if ((workItem.NextRun == null))
                throw new ApplicationException("NextRun is not supplied");
            var startTimeUtc = (DateTime)workItem.NextRun;
            var startTime = DateTimeExtender.UtcToBackOfficeTime(startTimeUtc);
            Event(context, Id, ItemClass, workItem, context.HistorySession?.ProcessorType, context.HistorySession?.ProcessorId, context.HistorySession?.ProcessorName  ?? sourceName, 
                null, new Data() { 
                    UserName = userName, 
                    StartTime = startTime,
                    StartTimeUtc = startTimeUtc,
                    ForcedStart = workItem.ForcedStartPending
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The title spans two lines. If the payload is missing, both the user name and the
            // start time interpolate as empty text.
            return $"Delayed processing is requested manually by {data?.UserName}.\nStart time is set to {data?.StartTime.ToSmartString(BelbeRix.CultureDomain.UnitedKingdomCultureInfo)}";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Details appear only when ForcedStart is true; false and null both give no details.
            return data?.ForcedStart == true ? $"Forced start requested." : null;
        }

        public class Data
        {
            public string UserName { get; set; }
            public DateTime StartTime { get; set; }
            public DateTime StartTimeUtc { get; set; }
            public bool? ForcedStart { get; set; }
        }
    }
}
