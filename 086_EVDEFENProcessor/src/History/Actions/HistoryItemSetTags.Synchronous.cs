/*
 * History entry recording that a list of tag names was set on an entity, under event id 5181.
 * Record stores the names, the author and the entity type; ShowTitle builds a singular or plural
 * sentence from the names, and ShowDetails shows the author.
 */
using WebLogBase;
using BrivoLio.History;
using BrivoLio;

namespace EVDEFEN.Processor.History.Actions
{
    public class HistoryItemSetTags : HistoryItemBase
    {
        private const int Id = 5181;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.EmailQueueManager;

        public HistoryItemSetTags() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        public static void Record(DataContext context, string title, EntityType entityType, string[] tagNames, string author)
        {
            Data data = new Data
            {
                Title = title,
                TagNames = tagNames,
                Author = author,
                EntityType = entityType,
            };
            FastRecord(context, Id, ItemClass, null, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            // Falls back to fixed text when no payload is stored.
            if (data == null) return $"Tag set.";

            // ["A","B"] gives "Tags 'A', 'B' were set", while ["A"] gives "Tag 'A' is set". An
            // empty array takes the singular form with no names, and the text ends with a trailing
            // space.
            return $"{data.Title}: Tag{(data.TagNames.Length > 1 ? "s" : "")} {string.Join(", ", data.TagNames.Select(x => $"'{x}'"))} {(data.TagNames.Length > 1 ? "were" : "is")} set for {data.EntityType.ToHumanString()}. ";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;

            return $"Author: {data.Author}";
        }

        public class Data
        {
            public required string Title { get; set; }
            public required string[] TagNames { get; set; }
            public EntityType EntityType { get; set; }
            public required string Author { get; set; }
        }
    }
}
