/*
 * Records and displays a history entry listing the scheme instances found while checking a
 * ProcessedByAnotherCondition. RecordAsync turns each instance into a "scheme name: state" string
 * when the entry is recorded. ShowTitle and ShowDetails later read only those stored strings back.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventProcessedByAnotherConditionFound() :
	HistoryItemConditionBase(Id, ItemClass)
{
	private const int Id = 7063;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public static Task RecordAsync(DataContext context, ProcessedByAnotherCondition condition, SchemeInstance[] instances, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			Instances = instances.Select(x => $"{x.GetScheme(context)?.Name}: {x.State}").ToArray(),
		};

		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Only exactly one instance gives the singular title; zero instances, missing data or
		// several instances all give the plural.
		return data?.Instances?.Length == 1 ? "Instance found." : "Instances found.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return data?.Instances?.Length > 0 ? string.Join(Environment.NewLine, data.Instances) : null;
	}

	public class Data : DataBase
	{
		public required string[] Instances { get; set; }
	}
}
