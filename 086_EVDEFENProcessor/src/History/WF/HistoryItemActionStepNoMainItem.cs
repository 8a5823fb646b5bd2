/*
 * An error history item recorded when a workflow action step gets a main item it cannot process,
 * or none at all. RecordAsync stores the step id, the short names of the supported types and the
 * main item's short type name in a Data payload. ShowTitle and ShowDetails read that payload back
 * from a HistoryEvent to build the text shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using WFStep = EVDEFEN.Processor.WF.ActionStep;

namespace EVDEFEN.Processor.History.WF;

public class HistoryItemActionStepNoMainItem : HistoryItemStepBase
{
	private const int Id = 3171;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemActionStepNoMainItem() : base(Id, ItemClass)
	{
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, WFStep step, object mainItem, IEnumerable<Type> supportedTypes, CancellationToken ct = default)
	{
		var data = new Data
		{
			StepId = step.Id,
			SupportedTypeNames = supportedTypes.Select(t => t.ShortName()).ToArray(),
			MainItemType = mainItem?.GetType().ShortName(),
		};

		return RecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

		// A missing payload or a blank type name also takes this branch.
		if (String.IsNullOrWhiteSpace(data?.MainItemType))
		{
			return $"No processing object.";
		}

		return $"Processing object type \"{data.MainItemType}\" is not supported by the step \"{stepTitle}\".";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
		{
			return null;
		}

		// One name gives "Supported type is A". Two names, A and B, give "Supported types are A,
		// B". An empty array also takes the plural branch, with nothing after "are".
		return data.SupportedTypeNames.Length == 1 ?
			"Supported type is " + data.SupportedTypeNames.First() : 
			"Supported types are " + String.Join(", ", data.SupportedTypeNames);
	}

	public class Data : DataBase
	{
		public string MainItemType { get; set; }
		/// <summary>
		/// Defaults to an empty array, so the Length check in ShowDetails works when the property
		/// is never assigned.
		/// </summary>
		public string[] SupportedTypeNames { get; set; } = [];
	}
}
