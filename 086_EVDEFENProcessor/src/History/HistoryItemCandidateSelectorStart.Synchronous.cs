/*
 * Records and renders the history event logged when a candidate selector starts processing. Record
 * stores the scheme and selector identifiers and whether collection was forced. ShowTitle resolves
 * the identifiers back to names at display time and picks between two titles using the forced
 * flag; no details section is provided.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Candidate selection processing starts.
    /// </summary>
    public class HistoryItemCandidateSelectorStart : HistoryItemBase
    {
        /// <summary>
        /// Event log item type identifier.
        /// </summary>
        const int Id = 1200;

        /// <summary>
        /// History item class.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.FileSession;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCandidateSelectorStart()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Recording.
        /// </summary>
        public static void Record(DataContext context, Scheme scheme, CandidateSelector selector, bool forcedCollecting)
        {
            // scheme and selector are read without null checks, so both must be supplied.
            FastRecord(context, Id, ItemClass, null, new Data
            {
                SchemeGuid = scheme.SchemeGuid,
                SchemeVersion = scheme.VersionNumber,
                SelectorGuid = selector.Id,
                Forced = forcedCollecting
            });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Without a payload a generic title is shown.
            if (GetData<Data>(historyEvent) is not { } data)
                return "Candidate selector starts processing.";

            // Uses the stored GUID and version; a null result leaves name and version blank.
            Scheme scheme = Scheme.Get(context, data.SchemeGuid, data.SchemeVersion);
            // First selector with a matching id, or null if any step of the lookup finds nothing.
            CandidateSelector selector = scheme?.CandidateSelectors?.FirstOrDefault(x => x.Id == data.SelectorGuid);

            // Forced runs get the "in forced mode" suffix; otherwise the plain title is used, both
            // falling back to the selector GUID for its name.
            return data.Forced
                ? $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} is starting processing in forced mode."
                : $"Candidate selector \"{selector?.DisplayName ?? data.SelectorGuid.ToString()}\" of scheme \"{scheme?.Name}\" v.{scheme?.VersionNumber} is starting processing.";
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
            /// Forced processing.
            /// </summary>
            public bool Forced { get; set; }
        }
    }
}
