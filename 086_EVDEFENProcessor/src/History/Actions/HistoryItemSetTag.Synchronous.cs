/*
 * History entry recording that one or more tags were set on an entity, under event id 5019. Two
 * Record overloads store either a single tag id or an array of ids, plus a tag name string, the
 * author and the entity type. ShowDetails picks its text by which of the two was filled.
 */
using WebLogBase;
using BrivoLio.History;
using BrivoLio;

namespace EVDEFEN.Processor.History.Actions
{
    public class HistoryItemSetTag : HistoryItemBase
    {
        private const int Id = 5019;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.EmailQueueManager;

        public HistoryItemSetTag() : base(Id, ItemClass, SpecialIndicatorEnum.None) { }

        /// <summary>
        /// Leaves TagIds null, so ShowDetails takes the single-id form.
        /// </summary>
        public static void Record(DataContext context, string title, EntityType entityType, int tagId, string tag, string author)
        {
            Data data = new Data
            {
                Title = title,
                TagId = tagId,
                Tag = tag,
                Author = author,
                EntityType = entityType,
            };
            FastRecord(context, Id, ItemClass, null, data);
        }

        /// <summary>
        /// Leaves TagId at 0, and the tagNames string lands in Tag, the same field the single
        /// overload uses for one tag name.
        /// </summary>
        public static void Record(DataContext context, string title, EntityType entityType, int[] tagIds, string tagNames, string author)
        {
            Data data = new Data
            {
                Title = title,
                TagIds = tagIds,
                Tag = tagNames,
                Author = author,
                EntityType = entityType,
            };
            FastRecord(context, Id, ItemClass, null, data);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            return $"{data?.Title}: '{data?.Tag}' is set for {data?.EntityType.ToHumanString()}.";
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data? data = GetData<Data>(historyEvent);
            if (data == null) return null;

            // A null or empty TagIds array selects the single-id text. An entry written with an
            // empty array therefore shows "Tag id: 0", because the array overload never sets
            // TagId.
            if (data.TagIds == null || data.TagIds.Length == 0)
            {
                return $"Tag id: {data.TagId}\nAuthor: {data.Author}";
            }
            return $"Tag's {data.Tag}\nfor {data.EntityType.ToHumanString()}\nAuthor: {data.Author}";
        }

        public class Data
        {
            public required string Title { get; set; }
            public int TagId { get; set; }
            public int[]? TagIds { get; set; }
            public EntityType EntityType { get; set; }
            public required string Tag { get; set; }
            public required string Author { get; set; }
        }
    }
}
