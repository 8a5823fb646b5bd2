/*
 * Records and renders the history event logged when a candidate selector finishes processing.
 * Record stores the scheme and selector identifiers together with the duration and the created,
 * run and skipped counts. At display time ShowTitle resolves those identifiers back to names,
 * falling back to the raw selector GUID, and ShowDetails prints the counts as a table. The Data
 * class is the only link between writing and reading the event.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Candidate selector processed completely.
    /// </summary>
    public class HistoryItemCandidateSelectorComplete : HistoryItemBase
    {
        /// <summary>
        /// Event log item type identifier.
        /// </summary>
        const int Id = 1202;

        /// <summary>
        /// History item class.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug | WorkHistoryItemClassEnum.System;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCandidateSelectorComplete()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Recording.
        /// </summary>
        public static void Record(DataContext context, Scheme scheme, CandidateSelector selector, TimeSpan duration, int created, int run, int skipped)
        {
            // Both scheme and selector are read without null checks, so callers must pass real
            // objects; counts are copied unchanged.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                SchemeGuid = scheme.SchemeGuid,
                SchemeVersion = scheme.VersionNumber,
                SelectorGuid = selector.Id,
                Duration = duration,
                Created = created,
                Run = run,
                Skipped = skipped,
            });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Unreadable payload falls back to a fixed title with no names.
            if (GetData<Data>(historyEvent) is not { } data)
                return "Candidate selector has completed processing.";

            // Scheme lookup uses both GUID and version, so the title names the exact version that
            // ran; a null result leaves name and version empty in the text.
            Scheme scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
            // Matches the selector inside that scheme version by id; any missing link in the chain
            // gives null.
            CandidateSelector selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

            // For example, if the selector is not found, the quoted name is the selector GUID
            // followed by the scheme name and version.
            return $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} has completed processing.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // No payload returns null so no details block is rendered.
            if (GetData<Data>(historyEvent) is not { } data)
                return null;

            StringBuilder details = new();

            TextTable table = new(null, "", "");

            // This row is labelled "Duration:", unlike the "Processing time:" label used for the
            // same field in the cancellation and error events.
            table.Add("Duration:", data.Duration.ToHumanString());
            // Counters are printed with ToString, so 0 appears as "0" rather than being omitted.
            table.Add("Created:", data.Created.ToString());
            table.Add("Run requests:", data.Run.ToString());
            table.Add("Skipped:", data.Skipped.ToString());

            // Prints the collected rows into details before the text is returned.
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
        }
    }
}
