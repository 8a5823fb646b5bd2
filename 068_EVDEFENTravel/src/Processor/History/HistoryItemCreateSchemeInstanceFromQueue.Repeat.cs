using System;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Internal;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;
using EVDEFEN.Processor.WF.Element;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.History;

/// <summary>
/// Событие. Создан экземпляр сценария из очереди GDS.
/// </summary>
public class HistoryItemCreateSchemeInstanceFromQueue : HistoryItemBase
{
    /// <summary>
    /// Id события. Создан экземпляр сценария из очереди GDS.
    /// </summary>
    private const int Id = 1207;

    /// <summary>
    /// Категория события. Создан экземпляр сценария из очереди GDS.
    /// </summary>
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    /// <summary>
    /// Создает экземпляр события.
    /// </summary>
    public HistoryItemCreateSchemeInstanceFromQueue() : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Записывает событие.
    /// </summary>
    public static void Event(DataContext context, SchemeInstance instance,
        GdsQueueCandidateSelector selector, Scheme scheme)
    {
        // The scheme fields tolerate a null scheme (version -1, empty Guid), but the Event call
        // below reads scheme.GetType() and scheme.Id directly.
        var data = new Data
        {
            SchemeName = scheme?.Name,
            SchemeVersion = scheme?.VersionNumber ?? -1,
            SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
            SelectorGuid = selector.Id,
            SelectorName = selector.DisplayName,
            CreatorDetails = selector.DetailsInfo,
            PlacementId = (selector.CurrentSession as GdsQueueCandidateSelectorSession)?.LastPlacement
        };

        // The scheme type, id and name are passed separately so the event can be tied to the
        // scheme that the instance was created from.
        Event(context, Id, ItemClass, instance, scheme.GetType(), scheme.Id, scheme.Name, null, data);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // Every part may be empty when the data is missing; the title is still built rather than
        // returning a fallback.
        return $"Created by GDS queue \"{data?.PlacementId}\" of scheme \"{data?.SchemeName}\" v.{data?.SchemeVersion}";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        return data?.CreatorDetails;
    }

    /// <summary>
    /// The creator scheme fields are declared here but never filled by Event, so they stay at their
    /// defaults in the events this class records.
    /// </summary>
    public class Data
    {
        /// <summary>
        /// Наименование сценария.
        /// </summary>
        public string SchemeName { get; set; }

        /// <summary>
        /// Версия сценария.
        /// </summary>
        public int SchemeVersion { get; set; }

        /// <summary>
        /// Идентификатор сценария.
        /// </summary>
        public Guid SchemeGuid { get; set; }

        /// <summary>
        /// Идентификатор отборщика очередей GDS.
        /// </summary>
        public Guid SelectorGuid { get; set; }

        /// <summary>
        /// Наименование отборщика очереди GDS.
        /// </summary>
        public string SelectorName { get; set; }

        /// <summary>
        /// Наименование сценария, создавшего экземпляр сценария.
        /// </summary>
        public string CreatorSchemeName { get; set; }

        /// <summary>
        /// Версия сценария, создавшего экземпляр сценария.
        /// </summary>
        public int CreatorSchemeVersion { get; set; }

        /// <summary>
        /// Идентификатор сценария, создавшего экземпляр сценария.
        /// </summary>
        public Guid CreatorSchemeGuid { get; set; }

        /// <summary>
        /// Детали.
        /// </summary>
        public string CreatorDetails { get; set; }

        /// <summary>
        /// Идентификатор разбора очереди GDS.
        /// </summary>
        public GdsQueuePlacementId PlacementId { get; set; }
    }
}
