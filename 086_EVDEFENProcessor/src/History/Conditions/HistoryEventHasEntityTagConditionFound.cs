/*
 * Defines the debug history entry for a has-entity-tag condition that matched tags. Record stores
 * each matched tag's id together with a display name taken from the instance's tag collection.
 * ShowTitle names the tag when there is exactly one; for several tags ShowDetails lists their
 * names one per line.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Tags;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventHasEntityTagConditionFound : HistoryItemConditionBase
{
	private const Int32 Id = 7054;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryEventHasEntityTagConditionFound" />.
	/// </summary>
	public HistoryEventHasEntityTagConditionFound() : base(Id, ItemClass)
	{
	}

	[Obsolete("Obsolete")]
	public static void Record(DataContext context, HasEntityTagCondition condition, EntityTag[] found, SchemeInstanceTagCollection allTags)
	{
		// Names come from allTags by id. A tag id missing there, say 15, is shown as "#15".
		FastRecord(context, Id, eventClass: ItemClass, gdsSession: null, new Data
		{
			ConditionId = condition.Id, Found = found.Select(x => new FoundTag(x.TagId, allTags.Tags.FirstOrDefault(y => y.Id == x.TagId)?.Name ?? ("#" + x.TagId))).ToArray()
		});
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Zero tags or missing data fall through to the generic title, and ShowDetails then
		// returns null, so no names appear at all.
		if (data?.Found?.Length == 1) return $"Found tag: {data.Found[0].TagName}";

		return $"Found tags:";
	}

	/// <inheritdoc />	
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Only two or more tags give details; a single tag is already named in the title.
		if (!(data?.Found?.Length > 1)) return null;

		return string.Join(Environment.NewLine, data.Found.Select(x => x.TagName));
	}

	public class FoundTag
	{
		[Newtonsoft.Json.JsonConstructor]
		public FoundTag(int tagId, string tagName)
		{
			TagId = tagId;
			TagName = tagName;
		}

		public Int32 TagId { get; set; }
		public String TagName { get; set; }
	}

	/// <summary>
	/// The new modifier hides the inherited nested Data, so GetData&lt;Data&gt; inside this class
	/// reads this shape with its Found array.
	/// </summary>
	public new class Data : HistoryItemConditionBase.DataBase
	{
		public required FoundTag[] Found { get; set; }
	}
}
