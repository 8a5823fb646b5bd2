/*
 * Records that a work item should be launched and ticketed later because another scheme instance
 * is handling the same main item. Record copies the other instance's id, main item id and scheme
 * name, plus an optional processing time, into the payload. ShowTitle picks its wording by whether
 * that time is present.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestDelayedRunAndTicketingOtherSchemeInstance : HistoryItemBase
    {
        const int Id = 1052;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestDelayedRunAndTicketingOtherSchemeInstance() : base(Id, ItemClass)
        {

        }

        public static void Record(DataContext context, Processor.WF.SchemeInstance otherInstance, DateTime? processingTime)
        {
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                OtherSchemeInstanceGuid = otherInstance.GuidId,
                MainItemId = otherInstance.MainItemId,
                SchemeName = otherInstance.GetScheme(context)?.Name,
                ProcessingTime = processingTime
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // With a processing time, the title shows it in the "u" pattern (yyyy-MM-dd
            // HH:mm:ssZ). Without the time, or without a payload, the other branch is taken, and
            // its null fields interpolate as empty text.
            if (data?.ProcessingTime.HasValue ?? false) return $"Delayed launch and ticketing are scheduled for {data.ProcessingTime:u} (UTC).";
            else return $"{data?.MainItemId} reservations are currently being processed according to the scheme '{data?.SchemeName}'. Delayed launch and ticketing requested.";
        }

        public class Data
        {
            public Guid OtherSchemeInstanceGuid { get; set; }
            public string MainItemId { get; set; }
            public string SchemeName { get; set; }
            public DateTime? ProcessingTime { get; set; }
        }
    }
}
