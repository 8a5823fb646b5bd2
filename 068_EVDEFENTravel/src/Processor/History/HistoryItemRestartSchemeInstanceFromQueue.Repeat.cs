/*
 * Logs an Info entry (id 1208) when a GDS queue selector restarts a scheme instance. Event passes
 * the scheme's type, id and name to the base Event. Its payload carries the scheme version and
 * guid, the selector's id, name and details, and the last queue placement. ShowTitle quotes the
 * placement and the scheme. ShowDetails returns only the selector's details text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;

namespace EVDEFEN.Travel.Processor.History
{
    /// <summary>
    /// Technical entry logged when a queue selector restarts a scheme instance.
    /// </summary>
    public class HistoryItemRestartSchemeInstanceFromQueue : HistoryItemBase
    {
        private const int Id = 1208;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemRestartSchemeInstanceFromQueue()
            :base(Id, ItemClass)
        {
        }

        /// <summary>
        /// scheme.GetType() and the selector's members are dereferenced directly, so both arguments
        /// must be non-null.
        /// </summary>
        public static void Event(
            DataContext context,
            SchemeInstance instance,
            GdsQueueCandidateSelector selector,
            Scheme scheme)
        {
            Event(
                context,
                Id,
                WorkHistoryItemClassEnum.Info,
                instance,
                scheme.GetType(),
                scheme.Id,
                scheme.Name,
                null,
                new Data
                {
                    SchemeName = scheme?.Name,
                    SchemeVersion = scheme?.VersionNumber ?? -1,
                    SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                    SelectorGuid = selector.Id,
                    SelectorName = selector.DisplayName,
                    CreatorDetails = selector.DetailsInfo,
                    PlacementId = (selector.CurrentSession as GdsQueueCandidateSelectorSession)?.LastPlacement
                });
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Returns the stored payload, or null when the entry has none.
            var data = historyEvent.GetData<Data>();

            // Every part is null-conditional, so a missing payload still produces a title, with
            // blanks.
            return $"Restarted by GDS queue \"{data?.PlacementId?.ToString()}\" of scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
        }

        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = historyEvent.GetData<Data>();

            // Details are only the selector's creator information and may be null.
            return data?.CreatorDetails;
        }

        /// <summary>
        /// Payload stored with the entry. Event fills only some of its properties and leaves the
        /// Creator scheme fields at their defaults.
        /// </summary>
        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public Guid SchemeGuid { get; set; }
            public Guid SelectorGuid { get; set; }
            public string SelectorName { get; set; }
            public string CreatorSchemeName { get; set; }
            public int CreatorSchemeVersion { get; set; }
            public Guid CreatorSchemeGuid { get; set; }
            public string CreatorDetails { get; set; }
            
            /// <summary>
            /// Null when the selector had no queue session; the title then shows empty quotes.
            /// </summary>
            public GdsQueuePlacementId PlacementId { get; set; }
        }
    }
}
