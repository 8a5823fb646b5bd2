/*
 * Describes a debug-class history entry noting that the given tags were not there to remove.
 * Record stores the title, tags and entity type under Id 5013 through FastRecord, and ShowTitle
 * lists them.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Actions;
using WebLogBase;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemClearTagNoTag : HistoryItemBase
{
	#region Data type

	public class Data
	{
		public required string Title { get; set; }
		public required string[] Tag { get; set; }
		public EntityType? EntityType { get; set; }
	}

	#endregion

	private const int Id = 5013, ItemClass = (int)WorkHistoryItemClassEnum.DebugInfo;

	public HistoryItemClearTagNoTag() : base(Id, (WorkHistoryItemClassEnum)ItemClass, SpecialIndicatorEnum.None)
	{

	}

	public static void Record(DataContext context, string title, EntityType entityType, string[] tag)
	{
		var data = new Data()
		{
			Title = title,
			Tag = tag,
			EntityType = entityType,
		};

		FastRecord(context, Id, (WorkHistoryItemClassEnum)ItemClass, null, data);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Example: title T with tags a and b gives "T: No tags 'a', 'b' to remove on" plus the
		// entity's human name. A single tag drops the s, and a missing payload or entity type
		// falls back to "reservation".
		return $"{data?.Title}: No tag{(data?.Tag.Length > 1 ? "s" : "")} {(data == null || data.Tag == null ? "" : string.Join(", ", data.Tag.Select(x => '\'' + x + '\'')))} to remove on {(data == null || !data.EntityType.HasValue ? "reservation" : data.EntityType.Value.ToHumanString())}.";
	}
}
