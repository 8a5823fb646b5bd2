/*
 * Defines the event-class history entry recorded when a custom-variable condition refers to a
 * variable name that cannot be found. Record stores the condition id and that name. ShowTitle and
 * ShowDetails insert the name, and each falls back when the stored data is missing.
 */
using WebLogBase;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.Conditions;

namespace EVDEFEN.Processor.History.Conditions;

public class HistoryEventVariableNotFound : HistoryItemConditionBase
{
	private const int Id = 7033;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Event;

	/// <summary>
	///   Создает экземпляр класса <see cref = "HistoryEventVariableNotFound" />.
	/// </summary>
	public HistoryEventVariableNotFound() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, string variableName, CheckCustomVariableCondition condition)
	{
		FastRecord(context, Id, itemClass: ItemClass, gdsSessionId: null, new Data()
		{
			ConditionId = condition.Id,
			VariableName = variableName
		});
	}

	/// <inheritdoc />
	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Without data the title drops the name rather than printing an empty one.
		return data == null ? "Variable not found" : $"Variable {data.VariableName} not found";
	}

	/// <inheritdoc />
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// With no data the details are null; otherwise they repeat the name and state that a
		// variable with a string return type is required.
		return data == null ? null : $"Variable with name {data.VariableName} and string return type not found. You have to configure this first.";
	}

	public new class Data : HistoryItemConditionBase.DataBase
	{
		public required string VariableName { get; set; }
	}
}
