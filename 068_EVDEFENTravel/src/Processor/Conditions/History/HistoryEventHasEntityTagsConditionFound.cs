/*
 * Records and renders a history event listing the entity tags that a has-entity-tags check
 * matched. Each RecordAsync overload turns the matched EntityTag array into FoundTag entries that
 * carry a display name. It hands them, with the condition's Id, to FastRecordAsync under this
 * class's event number and Info class. When the event is displayed, GetData reads the stored Data
 * back. ShowTitle names a single tag inline, and ShowDetails lists the names one per line only
 * when there are several.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Tags;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryEventHasEntityTagsConditionFound: HistoryItemConditionBase
{
    /// <summary>
    /// Event number used by both the constructor and both RecordAsync overloads, so the registered
    /// renderer and the written events carry the same number.
    /// </summary>
    private const int Id = 7088;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryEventHasEntityTagsConditionFound(): base(Id, ItemClass)
    {
    }

    /// <summary>
    /// Each name is looked up by TagId in allTags. When allTags is null or holds no tag with that
    /// id, the name falls back to '#' plus the id, so TagId 42 with no match is stored as '#42'.
    /// </summary>
    public static Task RecordAsync(DataContext context, HasEntityTagsCondition condition, EntityTag[] found, TagCollection allTags, CancellationToken ct)
    {
        return FastRecordAsync(
            context,
            Id,
            ItemClass,
            data: new Data() {
                ConditionId = condition.Id,
                Found = found.Select(x => new FoundTag(
                    x.TagId, 
                    allTags?.Tags.FirstOrDefault(y => y.Id == x.TagId)?.Name ?? $"#{x.TagId}",
                    x.EntityType)).ToArray()
            },
            ct: ct);
    }

    /// <summary>
    /// Same body as the overload above, for the ticket condition type. Both must build the same
    /// Data shape, because ShowTitle and ShowDetails read only that shape.
    /// </summary>
    public static Task RecordAsync(DataContext context, HasEntityTagsTicketCondition condition, EntityTag[] found, TagCollection allTags, CancellationToken ct)
    {
        return FastRecordAsync(
            context,
            Id,
            ItemClass,
            data: new Data() {
                ConditionId = condition.Id,
                Found = found.Select(x => new FoundTag(
                    x.TagId, 
                    allTags?.Tags.FirstOrDefault(y => y.Id == x.TagId)?.Name ?? $"#{x.TagId}",
                    x.EntityType)).ToArray()
            },
            ct: ct);
    }

    /// <summary>
    /// Exactly one found tag puts its name in the title. Zero tags, several tags or an unreadable
    /// payload give the plain 'Found tags:'.
    /// </summary>
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Found?.Length == 1 ? $"Found tag: {data.Found[0].TagName}" : "Found tags:";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // Returns null unless more than one tag was stored, so a single tag appears only in the
        // title. Three tags give three names joined by Environment.NewLine.
        return data?.Found?.Length > 1 
            ? string.Join(Environment.NewLine, data.Found.Select(x => x.TagName))
            : null;
    }

    public class FoundTag
    {
        /// <summary>
        /// FoundTag has no parameterless constructor, so this attribute lets Newtonsoft.Json
        /// rebuild it through these parameters when the payload is read back.
        /// </summary>
        [JsonConstructor]
        public FoundTag(int tagId, string tagName, EntityType entityType)
        {
            TagId = tagId;
            TagName = tagName;
            EntityType = entityType;
        }

        public int TagId { get; set; }
        public string TagName { get; set; }
        public EntityType EntityType { get; set; }
    }

    public class Data: DataBase
    {
        /// <summary>
        /// Tags in the order the caller's array gave them. ConditionId is inherited from DataBase.
        /// </summary>
        public FoundTag[] Found { get; set; }
    }
}
