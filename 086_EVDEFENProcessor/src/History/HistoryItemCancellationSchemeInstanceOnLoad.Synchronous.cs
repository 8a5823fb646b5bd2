using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History
{
    /// <summary>
    /// Cancellation request registered on scheme instance load phase.
    /// </summary>
    public class HistoryItemCancellationSchemeInstanceOnLoad : HistoryItemBase
    {
        /// <summary>
        /// Event log item type identifier.
        /// </summary>
        const int Id = 1073;

        /// <summary>
        /// History item class.
        /// </summary>
        const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug | WorkHistoryItemClassEnum.System;

        /// <summary>
        /// Constructor.
        /// </summary>
        public HistoryItemCancellationSchemeInstanceOnLoad()
            : base(Id, ItemClass) { }

        /// <summary>
        /// Recording.
        /// </summary>
        public static void Record(DataContext context, SchemeInstance instance, Scheme scheme)
        {
            // The scheme argument may be null. It is then taken from the instance. Either may
            // still be null, so every read below uses null-conditional access.
            scheme ??= instance?.GetScheme(context);

            // When no scheme was resolved, the version falls back to -1 and the identifier to
            // Guid.Empty. The stored entry therefore always has these two fields set, while the
            // name and item id may be null.
            FastRecord(context, Id, ItemClass, null, new Data()
            {
                SchemeName = scheme?.Name,
                SchemeVersion = scheme?.VersionNumber ?? -1,
                SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                MainItemId = instance?.MainItemFullId,
            });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Cancellation request on load phase";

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
