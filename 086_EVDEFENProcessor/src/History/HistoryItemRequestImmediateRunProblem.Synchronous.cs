/*
 * Records, as a problem entry, that processing on another scheme could not be started for an
 * existing instance. Record copies the instance's id, main item id, scheme name and next run, plus
 * the state and error text supplied by the caller. ShowTitle names the main item when a payload
 * exists, and ShowDetails explains the failure.
 */
namespace EVDEFEN.Processor.History
{
    public class HistoryItemRequestImmediateRunProblem : HistoryItemBase
    {
        const int Id = 1037;
        /// <summary>
        /// Filed under the Problem class, as the ticketing problem entry is, while the other
        /// request entries here use Attention.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Problem;

        public HistoryItemRequestImmediateRunProblem() : base(Id, ItemClass)
        {
            
        }

        public static void Record(DataContext context, Processor.WF.SchemeInstance instance, WorkItemStateEnum instanceState, string error)
        {
            FastRecord(context, Id, ItemClass, null, new Data() {
                InstanceId = instance.GuidId, 
                MainItemId = instance.MainItemId, 
                SchemeName = instance.GetScheme(context)?.Name,
                InstanceState = instanceState,
                NextInstanceRun = instance.NextRun,
                Error = error
            });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            return data == null ? "Cannot start processing on other scheme" : $"Cannot start processing of {data.MainItemId} on other scheme";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            if (data == null)
                return null;
            var result = new System.Text.StringBuilder();
            // Lines come in this order: description, optional reason, instance id, state, and
            // finally the optional next run. The next run comes last here, unlike in the
            // already-scheduled entry.
            result.AppendFormat("Instance for processing {0} under schema \"{1}\" already exists but could not be started.", data.MainItemId, data.SchemeName).AppendLine();
            // Blank or whitespace-only errors are left out, so no empty "Reason:" line appears.
            if (!string.IsNullOrWhiteSpace(data.Error))
                result.Append("Reason: ").AppendLine(data.Error);
            result.Append("Exists instance Id: ").AppendLine(data.InstanceId.ToString());
            result.Append("Exists instance state: ").AppendLine(data.InstanceState.ToString());
            // Formatted with ToSmartStringUtc and written only when a next run was captured at
            // recording time.
            if (data.NextInstanceRun.HasValue)
                result.Append("The next run of the existing instance is scheduled for ").Append(data.NextInstanceRun.Value.ToSmartStringUtc(BelbeRix.CultureDomain.UnitedKingdomCultureInfo)).AppendLine(".");
            return result.ToString();
        }

        public class Data
        {
            public Guid InstanceId { get; set; }
            public string MainItemId { get; set; }
            public string SchemeName { get; set; }
            public WorkItemStateEnum InstanceState { get; set; }
            public DateTime? NextInstanceRun { get; set; }
            public string Error { get; set; }
        }
    }
}
