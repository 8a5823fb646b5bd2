/*
 * Defines the history entry written when a workflow scheme instance is created from a GDS queue.
 * Event stores the scheme's name, version and guid together with the selector's id, name and
 * details, plus the last queue placement when the selector's session is a GDS queue session.
 * ShowTitle and ShowDetails later read this data back to show the entry.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Processor.WF;
using WebLogBase;
using Guid = System.Guid;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemCreateSchemeInstanceFromQueue : HistoryItemBase
{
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
        public Travel.DataFabric.Gds.GdsQueuePlacementId PlacementId { get; set; }
    }

    /// <summary>
    /// Fixed event id and class. Both are passed to the base constructor and to every recorded
    /// event, so stored events map back to this item.
    /// </summary>
    private const int Id = 1207;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

    public HistoryItemCreateSchemeInstanceFromQueue() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static void Event(DataContext context, SchemeInstance instance, GdsQueueCandidateSelector selector, Scheme scheme)
    {
        Event(context, Id, ItemClass, instance, scheme.GetType(), scheme.Id, scheme.Name, null, new Data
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
        var data = GetData<Data>(historyEvent);
        // For example, placement "Q1", scheme "Main" and version 3 give: Created by GDS queue "Q1"
        // of scheme "Main" v.3.
        return $"Created by GDS queue \"{data?.PlacementId?.ToString()}\" of scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.CreatorDetails;
    }
}
