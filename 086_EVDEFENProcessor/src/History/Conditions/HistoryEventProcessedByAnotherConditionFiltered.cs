/*
 * Defines the info history entry for a processed-by-another condition whose found instances were
 * narrowed by a filter. Record stores the filter text and one "scheme name: state" line per
 * instance. ShowTitle quotes the filter, and ShowDetails lists the stored lines.
 */
using WebLogBase;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;
using System.Collections.Generic;
using System.Linq;
using System;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventProcessedByAnotherConditionFiltered : HistoryItemConditionBase
{
	private const Int32 Id = 7062;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryEventProcessedByAnotherConditionFiltered" />.
	/// </summary>
	public HistoryEventProcessedByAnotherConditionFiltered() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// The instances are enumerated once here and copied into an array, so later changes to the
	/// sequence are not reflected. An instance whose scheme cannot be resolved yields a line that
	/// starts with ": ".
	/// </summary>
	public static void Record(DataContext context, ProcessedByAnotherCondition condition, IEnumerable<SchemeInstance> instances, string filter)
	{
		FastRecord(context, Id, eventClass: ItemClass, gdsSession: null, new Data()
		{
			ConditionId = condition.Id,
			Filter = filter,
			Instances = instances.Select(x => $"{x.GetScheme(context)?.Name}: {x.State}").ToArray()
		});
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Missing data or a null filter falls back to the title without the filter text.
		return data?.Filter != null ? $"Found instances are filtered {data.Filter}." : $"Found instances are filtered.";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// An empty or missing list gives null rather than an empty details block.
		if (data?.Instances?.Length > 0) return string.Join(Environment.NewLine, data.Instances);

		return null;
	}

	public new class Data : HistoryItemConditionBase.DataBase
	{
		public required string Filter { get; set; }

		public required string[] Instances { get; set; }
	}
}
