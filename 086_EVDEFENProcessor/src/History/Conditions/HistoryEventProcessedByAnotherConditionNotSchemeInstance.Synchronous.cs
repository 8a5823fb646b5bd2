/*
 * Defines the history entry recorded when a processed-by-another condition receives a work item
 * that is not a scheme instance and so cannot be checked. Record stores the condition id and the
 * item's runtime type name. ShowTitle is fixed, and ShowDetails shows that type name.
 */
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Conditions;
using WebLogBase;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventProcessedByAnotherConditionNotSchemeInstance : HistoryItemConditionBase
{
	private const Int32 Id = 7061;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Condition;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryEventProcessedByAnotherConditionNotSchemeInstance" />.
	/// </summary>
	public HistoryEventProcessedByAnotherConditionNotSchemeInstance() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, ProcessedByAnotherCondition condition, WorkItem item)
	{
		FastRecord(context, Id, itemClass: ItemClass, gdsSessionId: null, new Data()
		{
			ConditionId = condition.Id,
			ItemType = item.GetType().Name
		});
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "It is not scheme instance. Cannot check condition.";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// With missing data the null-conditional yields null, and the concatenation leaves just
		// "Item type: ".
		return "Item type: " + data?.ItemType;
	}

	public new class Data : HistoryItemConditionBase.DataBase
	{
		public required string ItemType { get; set; }
	}
}
