/*
 * Info-class history entry, id 5180, recorded when the target entity for a tag cannot be
 * determined. The whole TargetTags object is stored with a title, and ShowDetails reads only its
 * EntityType to name the kind of entity whose identifier was not found.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Tags;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemTagInstanceUnknown : HistoryItemBase
{
    #region Definition

    private const int Id                                 = 5180;
    private const WorkHistoryItemClassEnum ItemClass     = WorkHistoryItemClassEnum.Info;

    public HistoryItemTagInstanceUnknown() : base(Id, ItemClass)
    {
    }

    #endregion Definition


    public class Data
    {
        public required string Title { get; set; }
        public required TargetTags Tags { get; set; }
    }

    public static Task RecordAsync(DataContext context, string title, TargetTags tags, CancellationToken ct)
    {
        Data data = new()
        {
            Title = title, Tags = tags,
        };
        return FastRecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // A missing payload leaves the title prefix empty.
        return $"{data?.Title}: Unable to determine target entity for tag.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;
        // Tags is required in the payload, so only a missing payload is checked before its
        // EntityType is read.
        return $"Could not determine identifier for {data.Tags.EntityType.ToHumanString()}.";
    }
}
