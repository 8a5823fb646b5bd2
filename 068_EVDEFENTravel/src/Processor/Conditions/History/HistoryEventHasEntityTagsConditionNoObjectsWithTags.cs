/*
 * Records and renders the history event written when a has-entity-tags check finds no objects of
 * the requested entity type to examine. Both RecordAsync overloads, one per condition type, store
 * the condition's Id and the EntityType through FastRecordAsync under this event number and the
 * Info class. ShowTitle reads that payload back and names the type in readable form.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryEventHasEntityTagsConditionNoObjectsWithTags : HistoryItemConditionBase
{
    private const int Id = 7091;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryEventHasEntityTagsConditionNoObjectsWithTags(): base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, HasEntityTagsCondition condition, EntityType entityType, CancellationToken ct)
    {
        return FastRecordAsync(
            context,
            Id,
            ItemClass,
            data: new Data() { ConditionId = condition.Id, EntityType = entityType },
            ct: ct);
    }

    /// <summary>
    /// Identical to the overload above except for the ticket condition parameter type.
    /// </summary>
    public static Task RecordAsync(DataContext context, HasEntityTagsTicketCondition condition, EntityType entityType, CancellationToken ct)
    {
        return FastRecordAsync(
            context,
            Id,
            ItemClass,
            data: new Data() { ConditionId = condition.Id, EntityType = entityType },
            ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // The type's wording comes from ToHumanString on the stored EntityType, so the title
        // reflects whatever type the recording call passed in.
        return $"No {data.EntityType.ToHumanString()} found for check.";
    }

    public class Data: DataBase
    {
        /// <summary>
        /// The only field besides the ConditionId inherited from DataBase.
        /// </summary>
        public EntityType EntityType { get; set; }
    }
}
