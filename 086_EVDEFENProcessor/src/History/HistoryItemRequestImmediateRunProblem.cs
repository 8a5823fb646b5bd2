/*
 * Writes and renders a warning history event raised when an existing scheme instance for an item
 * could not be started immediately. RecordAsync puts the instance's id, main item id, scheme name,
 * state, next run time and an error text into a Data payload and hands it to the base
 * FastRecordAsync. ShowTitle and ShowDetails later read that payload back with GetData and turn it
 * into display text, using generic text when no payload is available.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    using DataFabric = BrivoLio;
    public class HistoryItemRequestImmediateRunProblem : HistoryItemBase
    {
        private const int Id = 1037;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// instance is dereferenced without a null check, so callers must pass a real instance.
        /// Only the scheme lookup tolerates a missing value: SchemeName stays null when GetScheme
        /// finds no scheme.
        /// </summary>
        public static Task RecordAsync(DataFabric.DataContext context, SchemeInstance instance, WorkItemStateEnum instanceState, string error, CancellationToken ct)
        {
            return FastRecordAsync(context, Id, ItemClass, null, new Data
            {
                InstanceId = instance.GuidId,
                MainItemId = instance.MainItemId,
                SchemeName = instance.GetScheme(context)?.Name,
                InstanceState = instanceState,
                NextInstanceRun = instance.NextRun,
                Error = error,
            }, ct);
        }

        public HistoryItemRequestImmediateRunProblem() : base(Id, ItemClass)
        {
        }

        public override string ShowTitle(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            // Without a payload the item id is unknown, so a generic title is used.
            return info == null ?
                "Cannot start processing on other scheme"
                : "Cannot start processing of " + info.MainItemId + " on other scheme";
        }

        public override string ShowDetails(DataFabric.DataContext context, HistoryEvent historyEvent)
        {
            var info = GetData<Data>(historyEvent);
            if (info == null)
                return null;
            
            var t = new StringBuilder();
            t.AppendFormat("Instance for processing {0} under schema \"{1}\" already exists but could not be started.", info.MainItemId, info.SchemeName);
            t.AppendLine();
            // The Reason line is written only for non-blank error text. NextInstanceRun is
            // likewise printed only when a run is scheduled, formatted in UTC with the United
            // Kingdom culture.
            if (!string.IsNullOrWhiteSpace(info.Error))
                t.Append("Reason: ").AppendLine(info.Error);
                
            t.Append("Exists instance Id: ").AppendLine(info.InstanceId.ToString());
            t.Append("Exists instance state: ").AppendLine(info.InstanceState.ToString());
            if (info.NextInstanceRun.HasValue)
                t.Append("The next run of the existing instance is scheduled for ").Append(info.NextInstanceRun.Value.ToSmartStringUtc(CultureDomain.UnitedKingdomCultureInfo)).AppendLine(".");

            return t.ToString();
        }

        public class Data
        {
            public System.Guid InstanceId { get; set; }

            public string MainItemId { get; set; }

            /// <summary>
            /// Optional scheme name
            /// </summary>
            public string SchemeName { get; set; }

            /// <summary>
            /// State of existing instance
            /// </summary>
            public WorkItemStateEnum InstanceState { get; set; }

            /// <summary>
            /// Next run of existing instance
            /// </summary>
            public System.DateTime? NextInstanceRun { get; set; }

            /// <summary>
            /// Optional error text message
            /// </summary>
            public string Error { get; set; }
        }
    }
}
