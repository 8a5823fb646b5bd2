/*
 * Records and displays a history entry saying that a ProcessedByAnotherCondition could not be
 * checked because the work item was not a scheme instance; only the condition id and the item's
 * runtime type name are stored.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventProcessedByAnotherConditionNotSchemeInstance() :
	HistoryItemConditionBase(Id, ItemClass)
{
	private const int Id = 7061;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public static Task RecordAsync(DataContext context, ProcessedByAnotherCondition condition, WorkItem item, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			ItemType = item.GetType().Name,
		};

		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "It is not scheme instance. Cannot check condition.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return "Item type: " + data?.ItemType;
	}

	public class Data : DataBase
	{
		public required string ItemType { get; set; }
	}
}
