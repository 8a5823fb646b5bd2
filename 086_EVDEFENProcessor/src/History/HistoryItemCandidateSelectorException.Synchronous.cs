/*
 * Records and renders the history event logged when candidate selector processing stops because of
 * an error. Record stores the scheme and selector identifiers, the counts reached so far and the
 * error text. ShowTitle resolves the identifiers back to names at display time, and ShowDetails
 * puts the error first in a table, followed by the duration and counts gathered before the
 * failure.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Candidate selector processing was interrupted due to an error.
    /// </summary>
    public class HistoryItemCandidateSelectorException : HistoryItemBase
    {
        /// <summary>
        /// Type identifier shared by the base constructor and FastRecord so stored events match
        /// this renderer.
        /// </summary>
        const int Id = 1206;
        /// <summary>
        /// Classed as an error, whereas completion and cancellation use the debug/system flag
        /// combination.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCandidateSelectorException()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Recording.
        /// </summary>
        public static void Record(DataContext context, Scheme scheme, CandidateSelector selector, TimeSpan duration, int created, int run, int skipped, string error)
        {
            // scheme and selector must be non-null because their members are read directly; error
            // is stored as passed and may be null.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                SchemeGuid = scheme.SchemeGuid,
                SchemeVersion = scheme.VersionNumber,
                SelectorGuid = selector.Id,
                Duration = duration,
                Created = created,
                Run = run,
                Skipped = skipped,
                Error = error,
            });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Generic title when the payload cannot be read.
            if (GetData<Data>(historyEvent) is not { } data)
                return "Candidate selection processing was interrupted due to an error.";

            // Re-resolves the scheme by GUID and version; null leaves name and version blank in
            // the title.
            Scheme scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
            // Null when the scheme or a selector with the stored id cannot be found.
            CandidateSelector selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

            // Falls back to the selector GUID when no display name is available.
            return $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} processing was interrupted due to an error";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Null payload means no details block.
            if (GetData<Data>(historyEvent) is not { } data)
                return null;

            StringBuilder details = new();

            TextTable table = new(null, "", "");

            // The error row comes first so it is seen before the partial counters.
            table.Add("Error:", data.Error);
            // Duration and counts describe the work done up to the point of failure.
            table.Add("Processing time:", data.Duration.ToHumanString());
            table.Add("Created:", data.Created.ToString());
            table.Add("Run requests:", data.Run.ToString());
            table.Add("Skipped:", data.Skipped.ToString());

            // Prints all rows into details so they return as one string.
            table.Print(details, false, false, false, 0, true);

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
            /// Selector processing time.
            /// </summary>
            public TimeSpan Duration { get; set; }

            /// <summary>
            /// Collected items count.
            /// </summary>
            public int Created { get; set; }

            /// <summary>
            /// Items to run.
            /// </summary>
            public int Run { get; set; }

            /// <summary>
            /// Skipped items count.
            /// </summary>
            public int Skipped { get; set; }

            /// <summary>
            /// Error info.
            /// </summary>
            public string Error { get; set; }
        }
    }
}
