using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Cancellation request registered on scheme instance pre-run phase.
    /// </summary>
    public class HistoryItemCancellationSchemeInstanceOnPreRun : HistoryItemBase
    {
        /// <summary>
        /// Event log item type identifier.
        /// </summary>
        const int Id = 1013;

        /// <summary>
        /// History item class.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug | WorkHistoryItemClassEnum.System;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCancellationSchemeInstanceOnPreRun()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Recording.
        /// </summary>
        public static HistoryEvent Record(DataContext context, SchemeInstance instance)
        {
            // The instance must not be null, since it is read here and again for MainItemId. Only
            // the scheme it yields may be null.
            Scheme scheme = instance.GetScheme(context);

            // This entry returns the created HistoryEvent to the caller instead of using
            // FastRecord. A version of -1 and Guid.Empty mark a scheme that could not be resolved.
            return Record(context, Id, ItemClass, null, new Data()
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme?.VersionNumber ?? -1,
                SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                MainItemId = instance.MainItemFullId,
            });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) =>  "Cancellation request on load phase (pre-run)";

        /// <summary>
        /// Event data structure.
        /// </summary>
        public class Data
        {
            /// <summary>
            /// Scheme name.
            /// </summary>
            public string SchemeName { get; set; }

            /// <summary>
            /// Scheme version.
            /// </summary>
            public int SchemeVersion { get; set; }

            /// <summary>
            /// Scheme globally unique identifier.
            /// </summary>
            public Guid SchemeGuid { get; set; }

            /// <summary>
            /// Processing item full designator.
            /// </summary>
            public string MainItemId { get; set; }
        }
    }
}
