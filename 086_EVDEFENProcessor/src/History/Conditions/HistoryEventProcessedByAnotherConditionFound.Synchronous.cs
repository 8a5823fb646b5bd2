/*
 * Defines the history entry listing the scheme instances found by a processed-by-another
 * condition. Each instance is stored at record time as a "scheme name: state" string. ShowTitle
 * uses the singular only for exactly one instance, and ShowDetails prints the stored lines.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using System.Linq;
using System;
using WebLogBase;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventProcessedByAnotherConditionFound : HistoryItemConditionBase
{
	private const Int32 Id = 7063;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.All;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryEventProcessedByAnotherConditionFound" />.
	/// </summary>
	public HistoryEventProcessedByAnotherConditionFound() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, ProcessedByAnotherCondition condition, SchemeInstance[] instances)
	{
		// The strings are built here, while the context can still resolve each instance's scheme.
		// Display later needs no lookup.
		FastRecord(context, Id, itemClass: ItemClass, gdsSessionId: null, new Data()
		{
			ConditionId = condition.Id,
			Instances = instances.Select(x => $"{x.GetScheme(context)?.Name}: {x.State}").ToArray()
		});
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Zero instances, two or more, or missing data all give the plural title; exactly one
		// gives "Instance found.".
		return data?.Instances?.Length != 1 ? "Instances found." : "Instance found.";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Details are null when nothing was stored, so the title stands alone.
		if (data?.Instances?.Length > 0) return string.Join(Environment.NewLine, data.Instances);

		return null;
	}

	public new class Data : HistoryItemConditionBase.DataBase
	{
		public required string[] Instances { get; set; }
	}
}
