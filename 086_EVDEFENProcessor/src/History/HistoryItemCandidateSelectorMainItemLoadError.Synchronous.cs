/*
 * Records and renders a warning raised when a candidate selector cannot check whether a processing
 * item exists. Record takes the instance GUID and processing item designator from the work item,
 * plus the error text. The title is fixed, and ShowDetails prints the stored values as plain
 * labelled lines rather than a table.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Candidate selector cannot check processing item existence.
    /// </summary>
    public class HistoryItemCandidateSelectorMainItemLoadError : HistoryItemBase
    {
        /// <summary>
        /// Identifier used for both construction and recording of this event type.
        /// </summary>
        const int Id = 1205;
        /// <summary>
        /// Warning class: the failure is logged without being classed as an error.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCandidateSelectorMainItemLoadError()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Recording.
        /// </summary>
        public static void Record(DataContext context, WorkItem item, string error)
        {
            // item is dereferenced directly, so it must be non-null; all three Data properties are
            // required and set here.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                InstanceId = item.GuidId,
                MainItemId = item.MainItemFullId,
                Error = error
            });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Constant title; the payload is only read for details.
            return "Candidate selector cannot check processing item existence.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Unreadable payload yields no details.
            if (GetData<Data>(historyEvent) is not { } data)
                return null;

            var details = new StringBuilder();
            details.Append("Found instance id: ").AppendLine(data.InstanceId.ToString());
            details.Append("Processing item id to check: ").AppendLine(data.MainItemId);
            // The error text starts on its own line below the "Error:" label, so multi-line
            // messages stay readable.
            details.AppendLine("Error:").AppendLine(data.Error);
            return details.ToString();
        }

        /// <summary>
        /// Event data structure.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Item primary key.
            /// </summary>
            public required Guid InstanceId { get; set; }

            /// <summary>
            /// Item globally unique designator.
            /// </summary>
            public required string MainItemId { get; set; }

            /// <summary>
            /// Error info.
            /// </summary>
            public required string Error { get; set; }
        }
    }
}
