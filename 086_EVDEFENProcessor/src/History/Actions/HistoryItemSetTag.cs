/*
 * Info-class history entry, id 5019, recording that a tag was set on an entity of a given type, by
 * whom and under which title. One RecordAsync overload stores a single numeric tag id with the tag
 * text. The other stores an array of ids with their names joined into one string, and ShowDetails
 * tells the two apart by whether TagIds has any elements.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemSetTag : HistoryItemBase
{
    #region Definition
    private const int Id                                  = 5019;
    private const WorkHistoryItemClassEnum ItemClass      = WorkHistoryItemClassEnum.Info;

    public HistoryItemSetTag() : base(Id, ItemClass)
    {
    }

    #endregion Definition

    /// <summary>
    /// The recorders fill only one of TagId and TagIds. TagIds stays null in the single-tag
    /// overload, and TagId stays 0 in the multi-tag one.
    /// </summary>
    public class Data
    {
        public required string Title { get; set; }
        public int TagId { get; set; }
        public int[]? TagIds { get; set; }
        public EntityType EntityType { get; set; }
        public required string Tag { get; set; }
        public required string Author { get; set; }
    }

    public static Task RecordAsync(DataContext context, string title, EntityType entityType,
                                   int tagId, string tag, string author, CancellationToken ct)
    {
        Data data = new()
        {
            Title = title, TagId = tagId, Tag = tag, Author = author, EntityType = entityType
        };
        return FastRecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    public static Task RecordAsync(DataContext context, string title, EntityType entityType,
                                   int[] tagIds, string tagNames, string author, CancellationToken ct)
    {
        Data data = new()
        {
            Title = title, TagIds = tagIds, Tag = tagNames, Author = author, EntityType = entityType
        };
        return FastRecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // Tag holds either the single tag text or the joined names, so the title reads the same
        // for both overloads.
        return $"{data?.Title}: '{data?.Tag}' is set for {data?.EntityType.ToHumanString()}.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        // Null or empty TagIds means the single-tag overload, so the numeric id is shown. An empty
        // array passed to the multi-tag overload also lands here and shows id 0.
        if (data.TagIds == null || data.TagIds.Length == 0)
        {
            return $"Tag id: {data.TagId}\n" +
                   $"Author: {data.Author}";
        }

        return $"Tag's {data.Tag}\n" +
               $"for {data.EntityType.ToHumanString()}\n" +
               $"Author: {data.Author}";
    }
}
