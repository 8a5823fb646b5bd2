/*
 * History entry recording that a tag could not be matched to a target entity, under event id 5180.
 * Record stores the title and the whole TargetTags value. The title is a fixed message after the
 * stored title, and the details name the entity type taken from the stored tags.
 */
using WebLogBase;
using BrivoLio.History;
using BrivoLio;
using BrivoLio.Tags;

namespace EVDEFEN.Processor.History.Actions
{
    public class HistoryItemTagInstanceUnknown : HistoryItemBase
    {
        private const int Id = 5180;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Processing;

        public HistoryItemTagInstanceUnknown() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static void Record(DataContext context, string title, TargetTags tags)
        {
            Data data = new Data
            {
                Title = title,
                Tags = tags,
            };
            FastRecord(context, Id, ItemClass, null, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // A missing payload still yields a title, starting with ": ".
            return $"{data?.Title}: Unable to determine target entity for tag.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;

            // Only the entity type of the stored TargetTags is shown; the other members of that
            // value are kept in the payload but never displayed.
            return $"Could not determine identifier for {data.Tags.EntityType.ToHumanString()}.";
        }

        public class Data
        {
            public required string Title { get; set; }
            public required TargetTags Tags { get; set; }
        }
    }
}
