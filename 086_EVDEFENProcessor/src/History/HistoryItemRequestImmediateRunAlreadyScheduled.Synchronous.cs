/*
 * Records that an immediate start on another scheme was not requested because an instance for the
 * same main item already exists there. Record takes the instance state from the caller, not from
 * the instance. It copies the instance's id, main item id, scheme name and next run time.
 * ShowTitle names the main item when it is known, and ShowDetails lists the existing instance's
 * particulars.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestImmediateRunAlreadyScheduled : HistoryItemBase
    {
        const int Id = 1078;
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Attention;

        public HistoryItemRequestImmediateRunAlreadyScheduled() : base(Id, ItemClass)
        {
            
        }

        public static void Record(DataContext context, Processor.WF.SchemeInstance instance, WorkItemStateEnum instanceState)
        {
            // NextInstanceRun is read from the instance when the entry is recorded, so the details
            // later show the schedule as it was then.
            FastRecord(context, Id, ItemClass, null, new Data() {
                InstanceId = instance.GuidId, 
                MainItemId = instance.MainItemId, 
                SchemeName = instance.GetScheme(context)?.Name,
                InstanceState = instanceState,
                NextInstanceRun = instance.NextRun
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // A missing payload and a payload without MainItemId both take the generic wording.
            return data?.MainItemId is not null 
                ? $"No need to request to start processing {data.MainItemId } according to other scheme." 
                : "No need to request an instance processing start on other scheme.";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            var result = new System.Text.StringBuilder();
            result.AppendFormat("Instance for processing {0} under schema \"{1}\" already exists but should not be started.", data.MainItemId, data.SchemeName).AppendLine();
            // The next-run line is written only when a time was captured. It is formatted with
            // ToSmartStringUtc, unlike the start times of the delayed-run entries.
            if (data.NextInstanceRun.HasValue)
                result.Append("The next run of the existing instance is scheduled for ").Append(data.NextInstanceRun.Value.ToSmartStringUtc(BelbeRix.CultureDomain.UnitedKingdomCultureInfo)).AppendLine(".");
            // Id and state are always listed, after the optional schedule line.
            result.Append("Exists instance Id: ").AppendLine(data.InstanceId.ToString());
            result.Append("Exists instance state: ").AppendLine(data.InstanceState.ToString());
            return result.ToString();
        }

        public class Data
        {
            public Guid InstanceId { get; set; }
            public string MainItemId { get; set; }
            public string SchemeName { get; set; }
            public DateTime? NextInstanceRun { get; set; }
            public WorkItemStateEnum InstanceState { get; set; }
        }
    }
}
