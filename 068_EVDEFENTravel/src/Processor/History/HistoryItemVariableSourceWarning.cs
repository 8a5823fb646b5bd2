/*
 * Records a warning event about a problem with a variable. It stores the parent variable name of
 * the given source and a free-text description, and offers synchronous and asynchronous entry
 * points that build the same payload. ShowTitle includes the name when one is stored, and
 * ShowDetails returns the description.
 */
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Variables;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.History;

public class HistoryItemVariableSourceWarning : HistoryItemConditionBase
{
	private new const int Id = 5507;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public class Data : DataBase
	{
		public string? Name { get; set; }

		public string? Description { get; set; }
	}

	public HistoryItemVariableSourceWarning()
		: base(Id, WorkHistoryItemClassEnum.Warning)
	{
	}

	public static void Record(DataContext context, IVariableSource variableSource, string description)
	{
		Data data = new Data
		{
			Name = variableSource?.ParentVariableName,
			Description = description
		};
		FastRecord(context, Id, WorkHistoryItemClassEnum.Warning, null, data);
	}

	public static Task RecordAsync(DataContext context, IVariableSource variableSource, string description, CancellationToken ct)
	{
		Data data = new Data
		{
			Name = variableSource?.ParentVariableName,
			Description = description
		};
		// The typed null selects the FastRecordAsync overload that takes an external session
		// descriptor.
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Warning, (WebLogBase.IExternalSessionDescriptor)null, data, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = GetData<Data>(historyEvent);
		// A name that is only whitespace is treated as missing, just like a null payload or a null
		// name.
		if (string.IsNullOrWhiteSpace(data?.Name))
		{
			return "Problem with variable.";
		}

		return "Problem with variable " + data.Name + ".";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data? data = GetData<Data>(historyEvent);
		return data?.Description;
	}
}
