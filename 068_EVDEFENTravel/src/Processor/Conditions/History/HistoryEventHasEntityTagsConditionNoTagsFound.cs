/*
 * Records and renders an Info history event whose title says that no tags were found for a given
 * entity type. Both RecordAsync overloads, for the general and the ticket condition type, store
 * the condition's Id and the EntityType through FastRecordAsync under this event number. ShowTitle
 * reads that payload back.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryEventHasEntityTagsConditionNoTagsFound: HistoryItemConditionBase
{
    private const int Id = 7090;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryEventHasEntityTagsConditionNoTagsFound(): base(Id, ItemClass)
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
    /// Same payload as the overload above, for the ticket condition type.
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
        // The title builds its entity type text through ToHumanString on the stored EntityType.
        return $"No tags found for {data.EntityType.ToHumanString()}.";
    }

    public class Data: DataBase
    {
        /// <summary>
        /// The only field besides the inherited ConditionId.
        /// </summary>
        public EntityType EntityType { get; set; }
    }
}
