/*
 * Describes a debug-class history entry for tags removed from an entity. Record stores the title,
 * tags and entity type under Id 5012 through FastRecord, and ShowTitle formats them.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemClearTagRemoved : HistoryItemBase
{
	#region Data type

	public class Data
	{
		public required string Title { get; set; }
		public required string[] Tag { get; set; }
		public EntityType? EntityType { get; set; }
	}

	#endregion

	private const int Id = 5012, ItemClass = (int)WorkHistoryItemClassEnum.DebugInfo;

	public HistoryItemClearTagRemoved() : base(Id, (WorkHistoryItemClassEnum)ItemClass, SpecialIndicatorEnum.None)
	{
	}

	public static void Record(DataContext context, string title, EntityType entityType, string[] tags)
	{
		var data = new Data()
		{
			Title = title,
			Tag = tags,
			EntityType = entityType,
		};

		FastRecord(context, Id, (WorkHistoryItemClassEnum)ItemClass, null, data);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Example: title T with the single tag x gives "T: Tag 'x' removed from" plus the entity's
		// human name. Two or more tags switch the word to "Tags", and without a payload or entity
		// type the target reads "reservation".
		return $"{data?.Title}: Tag{(data?.Tag.Length > 1 ? "s" : "")} {(data == null || data.Tag == null ? "" : string.Join(", ", data.Tag.Select(x => '\'' + x + '\'')))} removed from {(data == null || !data.EntityType.HasValue ? "reservation" : data.EntityType.Value.ToHumanString())}. ";
	}
}
