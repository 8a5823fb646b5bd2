/*
 * Records and renders the history event for a has-entity-tags check whose examined object carries
 * no tags. The two RecordAsync overloads differ only in the condition type they accept. Both store
 * the EntityType and the condition's Id through FastRecordAsync. ShowTitle turns the stored type
 * into a sentence.
 */
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryEventHasEntityTagsConditionNoTags: HistoryItemConditionBase
{
    private const int Id = 7089;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryEventHasEntityTagsConditionNoTags(): base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, HasEntityTagsCondition condition, EntityType entityType, CancellationToken ct)
    {
        return FastRecordAsync(
            context,
            Id,
            ItemClass,
            data: new Data() { EntityType = entityType, ConditionId = condition.Id },
            ct: ct);
    }

    /// <summary>
    /// Ticket condition counterpart of the overload above, writing the same payload.
    /// </summary>
    public static Task RecordAsync(DataContext context, HasEntityTagsTicketCondition condition, EntityType entityType, CancellationToken ct)
    {
        return FastRecordAsync(
            context,
            Id,
            ItemClass,
            data: new Data() { EntityType = entityType, ConditionId = condition.Id },
            ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);
        // TicketFare gets fixed wording about the instance being processed instead of the type's
        // readable name. Any other type yields its ToHumanString text followed by ' has no tags.'
        if ( data.EntityType == EntityType.TicketFare )
            return $"The instance being processed has no tags.";

        return $"{data.EntityType.ToHumanString()} has no tags.";
    }

    public class Data: DataBase
    {
        /// <summary>
        /// Selects which title wording ShowTitle uses.
        /// </summary>
        public EntityType EntityType { get; set; }
    }
}
