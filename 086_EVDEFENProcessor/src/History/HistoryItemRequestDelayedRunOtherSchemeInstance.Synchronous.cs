/*
 * Records that a work item's launch is deferred because another scheme instance is processing the
 * same main item. Record copies the other instance's id, main item id and scheme name, with an
 * optional processing time. ShowTitle either names that time or, without it, the competing main
 * item and scheme.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestDelayedRunOtherSchemeInstance : HistoryItemBase
    {
        const int Id = 1079;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestDelayedRunOtherSchemeInstance() : base(Id, ItemClass)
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
            // The time is printed with the "u" pattern, so it reads as yyyy-MM-dd HH:mm:ssZ, and
            // the title labels it UTC.
            if (data?.ProcessingTime.HasValue ?? false) return $"Delayed launch are scheduled for {data.ProcessingTime:u} (UTC).";
            else return $"{data?.MainItemId} reservations are currently being processed according to the scheme '{data?.SchemeName}'. Delayed launch requested.";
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
