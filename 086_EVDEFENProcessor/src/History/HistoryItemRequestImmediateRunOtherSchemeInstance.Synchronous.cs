/*
 * Records that a work item has been handed to an instance of another scheme. Record copies that
 * instance's id, main item id and scheme name, together with the start delay used. Both display
 * methods switch their wording on whether that delay was zero.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestImmediateRunOtherSchemeInstance : HistoryItemBase
    {
        const int Id = 1024;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestImmediateRunOtherSchemeInstance() : base(Id, ItemClass)
        {
            
        }

        public static void Record(DataContext context, Processor.WF.SchemeInstance otherInstance, TimeSpan startDelay)
        {
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                OtherSchemeInstanceGuid = otherInstance.GuidId,
                MainItemId = otherInstance.MainItemId,
                SchemeName = otherInstance.GetScheme(context)?.Name,
                StartDelay = startDelay
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A zero delay reads as "queued" and any other delay as "scheduled". For example, a
            // five-minute delay gives "… is scheduled for processing according to the scheme …".
            if (data == null) return $"Started processing on other scheme.";
            else return data.StartDelay == TimeSpan.Zero ? $"{data.MainItemId} is queued for processing according to the scheme \"{data.SchemeName}\"." : $"{data.MainItemId} is scheduled for processing according to the scheme \"{data.SchemeName}\".";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // The second line with the delay, rendered by ToHumanString, appears only for a
            // non-zero delay; a zero delay shows just the instance id.
            if (data == null) return null;
            else return data.StartDelay == TimeSpan.Zero ? $"Instance id: {data.OtherSchemeInstanceGuid}" : $"Instance id: {data.OtherSchemeInstanceGuid}\nStart delay: {data.StartDelay.ToHumanString(true, null)}";
        }

        public class Data
        {
            public Guid OtherSchemeInstanceGuid { get; set; }
            public string MainItemId { get; set; }
            public string SchemeName { get; set; }
            public TimeSpan StartDelay { get; set; }
        }
    }
}
