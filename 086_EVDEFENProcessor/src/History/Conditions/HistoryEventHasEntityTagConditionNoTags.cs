/*
 * Defines the debug history entry recorded when a has-entity-tag condition is checked on an
 * instance that carries no tags. Record stores only the condition id. ShowTitle returns a fixed
 * sentence without reading the stored data. No details are shown.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Conditions;
using WebLogBase;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventHasEntityTagConditionNoTags : HistoryItemConditionBase
{
	private const Int32 Id = 7052;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryEventHasEntityTagConditionNoTags" />.
	/// </summary>
	public HistoryEventHasEntityTagConditionNoTags() : base(Id, ItemClass)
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
		return "The instance being processed has no tags.";
	}

	/// <summary>
	/// Adds nothing to the base data; it exists so this event has its own Data type.
	/// </summary>
	public new class Data : HistoryItemConditionBase.DataBase
	{
	}
}
