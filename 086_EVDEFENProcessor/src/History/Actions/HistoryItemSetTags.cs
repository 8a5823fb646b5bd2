/*
 * Info-class history entry, id 5181, recording that one or more named tags were set on an entity
 * type, together with the author. RecordAsync stores the names as an array. ShowTitle quotes and
 * comma-joins them, and ShowDetails shows only the author.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemSetTags : HistoryItemBase
{
    #region Definition
    private const int Id                                  = 5181;
    private const WorkHistoryItemClassEnum ItemClass      = WorkHistoryItemClassEnum.Info;

    public HistoryItemSetTags() : base(Id, ItemClass)
    {
    }

    #endregion Definition

    #region Data

    public class Data
    {
        public required string Title { get; set; }
        public required string[] TagNames { get; set; }
        public EntityType EntityType { get; set; }
        public required string Author { get; set; }
    }

    #endregion Data

    public static Task RecordAsync(DataContext context, string title, EntityType entityType, string[] tagNames, string author, CancellationToken ct)
    {
        Data data = new()
        {
            Title = title, TagNames = tagNames, Author = author, EntityType = entityType
        };
        return FastRecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // A missing payload returns a fixed text here instead of a title with an empty prefix.
        if (data == null)
            return "Tag set.";
        // More than one name switches to plural wording. ["A", "B"] gives "Tags 'A', 'B' were set
        // for …", while ["A"] gives "Tag 'A' is set for …".
        return $"{data.Title}: Tag{(data.TagNames.Length > 1 ? "s" : "")} {string.Join(", ", data.TagNames.Select(x => "'" + x + "'"))} {(data.TagNames.Length > 1 ? "were" : "is")} set for {data.EntityType.ToHumanString()}. ";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        return "Author: " + data.Author;
    }
}
