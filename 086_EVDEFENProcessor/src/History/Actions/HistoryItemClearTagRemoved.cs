/*
 * Records and shows a history entry saying that one or more tags were removed from an entity.
 * RecordAsync stores the title, tag array and optional entity type in Data under Id 5012 with the
 * Info class. ShowTitle reads that Data back from the event and turns it into one sentence.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemClearTagRemoved : HistoryItemBase
{
    private const int Id = 5012;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemClearTagRemoved()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, string title, EntityType entityType, string[] tags,
        CancellationToken ct)
    {
        var data = new Data
        {
            Title = title,
            Tag = tags,
            EntityType = entityType
        };

        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Example: Title "Booking", Tag ["a","b"], EntityType null gives "Booking: Tags 'a', 'b'
        // removed from reservation. ". With a single tag the word stays "Tag", and a missing
        // entity type falls back to "reservation".
        var str = $"{data?.Title}: Tag{(data?.Tag.Length > 1 ? "s" : "")} {
            (data != null && data.Tag != null ? string.Join(", ", data.Tag.Select(x => "'" + x + "'")) : "")
        } removed from {(data != null && data.EntityType.HasValue ? data.EntityType.Value.ToHumanString() : "reservation")}. ";

        return str;
    }

    public class Data
    {
        public required string Title { get; set; }
        public required string[] Tag { get; set; }
        public EntityType? EntityType { get; set; }
    }
}
