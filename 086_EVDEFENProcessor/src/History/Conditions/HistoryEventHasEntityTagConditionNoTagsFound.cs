/*
 * Defines the debug history entry for a has-entity-tag condition whose search returned no matching
 * tags. Record stores only the condition id. ShowTitle always returns the same fixed text,
 * whatever the stored data holds. This entry is kept distinct from the no-tags case, where the
 * instance itself has no tags.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using WebLogBase;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventHasEntityTagConditionNoTagsFound : HistoryItemConditionBase
{
	private const Int32 Id = 7053;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryEventHasEntityTagConditionNoTagsFound" />.
	/// </summary>
	public HistoryEventHasEntityTagConditionNoTagsFound() : base(Id, ItemClass)
	{
	}

	[Obsolete("Obsolete")]
	public static void Record(DataContext context, HasEntityTagCondition condition)
	{
		FastRecord(context, Id, eventClass: ItemClass, gdsSession: null, new Data()
		{
			ConditionId = condition.Id,
		});
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "No tags found.";
	}

	/// <summary>
	/// Empty on purpose; the condition id from the base data is all this event keeps.
	/// </summary>
	public new class Data : HistoryItemConditionBase.DataBase
	{
	}
}
