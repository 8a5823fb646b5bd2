/*
 * Records and renders the history event logged when a candidate selector's processing is
 * cancelled. Record stores only identifiers and counters, so ShowTitle has to look the scheme up
 * again by GUID and version and find the selector by id each time the event is displayed.
 * ShowDetails lays the stored counters out as a label/value table. Both display methods read the
 * same Data payload that Record wrote, so a field added to Data shows up only if Record also sets
 * it.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Candidate selector processing was cancelled.
    /// </summary>
    public class HistoryItemCandidateSelectorCancelled : HistoryItemBase
    {
        /// <summary>
        /// Event log item type identifier.
        /// </summary>
        const int Id = 1204;

        /// <summary>
        /// History item class.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug | WorkHistoryItemClassEnum.System;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCandidateSelectorCancelled()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Recording.
        /// </summary>
        public static void Record(DataContext context, Scheme scheme, CandidateSelector selector, TimeSpan duration, int created, int run, int skipped)
        {
            // scheme and selector are dereferenced directly, so both must be non-null here; the
            // duration and the three counters are stored as given, with no range checks.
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
            // When the payload cannot be read, a generic title without scheme or selector names is
            // returned.
            if (GetData<Data>(historyEvent) is not { } data)
                return "Candidate selector processing was cancelled.";

            // The scheme is resolved again at display time; if this yields null, the name and
            // version below interpolate as empty text.
            Scheme scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
            // First selector whose Id equals the stored GUID, or null when the scheme, its
            // selector list or a match is missing.
            CandidateSelector selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

            // An unresolved selector is shown by its GUID string in place of its display name.
            return $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} processing was cancelled.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Without a payload no details section is shown at all, rather than an empty table.
            if (GetData<Data>(historyEvent) is not { } data)
                return null;

            StringBuilder details = new();

            // The table collects label/value rows and is printed into details once all rows are
            // added.
            TextTable table = new(null, "", "");

            // Rows appear in this order: processing time, created, run requests, skipped.
            table.Add("Processing time:", data.Duration.ToHumanString());
            table.Add("Created:", data.Created.ToString());
            table.Add("Run requests:", data.Run.ToString());
            table.Add("Skipped:", data.Skipped.ToString());

            // Writes the filled table into the builder so it can be returned as one string.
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
