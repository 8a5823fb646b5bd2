/*
 * Records and renders a warning logged when a candidate selector cannot start processing. Record
 * stores the scheme and selector identifiers, the error text and an optional next planned run
 * time. ShowTitle resolves the identifiers to names at display time, and ShowDetails prints the
 * error followed by the next run time when one was recorded.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Candidate selector could not start processing.
    /// </summary>
    public class HistoryItemCandidateSelectorStartError : HistoryItemBase
    {
        /// <summary>
        /// Event log item type identifier.
        /// </summary>
        const int Id = 1209;

        /// <summary>
        /// Warning class: a failed start is logged as a warning, not an error.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCandidateSelectorStartError()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Recording.
        /// </summary>
        public static void Record(DataContext context, Scheme scheme, CandidateSelector selector, string error, DateTime? nextRun)
        {
            // scheme and selector must be non-null; nextRun may be null when no later run is
            // planned.
            FastRecord(context, Id, ItemClass, null, new Data
            {
                SchemeGuid = scheme.SchemeGuid,
                SchemeVersion = scheme.VersionNumber,
                SelectorGuid = selector.Id,
                Error = error,
                NextRun = nextRun,
            });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Generic title when the payload cannot be read.
            if (GetData<Data>(historyEvent) is not { } data)
                return "Candidate selector could not starts processing.";

            // Re-resolves the scheme by GUID and version; null leaves name and version blank in
            // the title.
            Scheme scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
            // Null when the scheme or the selector cannot be found.
            CandidateSelector selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

            // Uses the selector GUID when the display name is unavailable.
            return $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} ould not starts processing";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // No payload, no details.
            if (GetData<Data>(historyEvent) is not { } data)
                return null;

            StringBuilder details = new();

            // The error line is always written; a null error adds nothing but the line break.
            details.Append(data.Error).AppendLine();
            // The next-run line appears only when a time was recorded.
            if (data.NextRun.HasValue)
                details.Append("Next run planned on ").Append(DateTimeHelper.ToSmartStringUtc(data.NextRun.Value)).AppendLine();

            // Returns the error and optional next-run lines as one string.
            return details.ToString();
        }

        /// <summary>
        /// Event data structure.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Scheme globally unique identifier.
            /// </summary>
            public Guid SchemeGuid { get; set; }

            /// <summary>
            /// Scheme version.
            /// </summary>
            public int SchemeVersion { get; set; }

            /// <summary>
            /// Selector globally unique identifier.
            /// </summary>
            public Guid SelectorGuid { get; set; }

            /// <summary>
            /// Error.
            /// </summary>
            public required string Error { get; set; }

            /// <summary>
            /// Next run.
            /// </summary>
            public DateTime? NextRun { get; set; }
        }
    }
}
