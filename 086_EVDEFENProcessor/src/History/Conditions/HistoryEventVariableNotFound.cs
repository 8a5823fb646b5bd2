/*
 * Records and displays a history entry for a CheckCustomVariableCondition whose named variable
 * could not be found, storing the condition id and the variable name for the title and details
 * texts.
 */
using System.ComponentModel.DataAnnotations;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Conditions;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventVariableNotFound() :
	HistoryItemConditionBase(Id, ItemClass)
{
	private const int Id = 7033;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public static Task RecordAsync(DataContext context, string variableName, CheckCustomVariableCondition condition, CancellationToken ct)
	{
		var data = new Data
		{
			ConditionId = condition.Id,
			VariableName = variableName,
		};

		return FastRecordAsync(context, Id, ItemClass, null, data, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// If the stored data cannot be read, the title leaves out the name instead of failing.
		return data == null ? "Variable not found" : "Variable " + data.VariableName + " not found";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Details are left out entirely when data is missing, unlike the title, which still gives
		// a generic text.
		return data == null ? null : "Variable with name " + data.VariableName  + " and string return type not found. You have to configure this first.";
	}

	public class Data : DataBase
	{
		public required string VariableName { get; set; }

	}
}
