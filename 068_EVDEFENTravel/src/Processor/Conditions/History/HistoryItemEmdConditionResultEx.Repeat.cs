/*
 * Records the outcome of checking one EmdCondition against one EmdNo, with timing and the nested
 * sub-condition results, and renders it as a title, plain-text details and HTML details. Record
 * builds the payload through the public MakeData and stores it with FastRecord under the Info
 * class and the context's LastGdsSessionDescriptor. Building and rendering the nested CheckResults
 * is delegated to HistoryItemConditionResultEx: BuildCheckResults when recording,
 * DisplayCheckResult and DisplayHtml when showing. Each Show method first reads Data through
 * GetData and returns a fallback when it is null.
 */
using System.Linq;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using WebLogBase; 

namespace EVDEFEN.Travel.Processor.Conditions.History;

public class HistoryItemEmdConditionResultEx: HistoryItemConditionBase
{
	#region ВАЖНО!!
	//Если вносятся какие либо измененеия в храняемые данные, ОБЯЗАТЕЛЬНО
	//создавайте (клонируйте последний) и регистрируйте новую запись в WorkHistoryItemFactory!
	//Это позволит избежать проблем во время разбора истории!
	#endregion

	private const int Id = 5451; //"EVDEFEN.Travel.Processor.Conditions.History.HistoryItemEmdConditionResultEx"
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	#region Данные этого события
	public class Data: DataBase
	{
		public string EmdNo { get; set; }
		public bool Result { get; set; }
		public long ElapsedMilliseconds { get; set; }
		public ConditionCheckResult[] CheckResults { get; set; }
		public LogicOperationEnum? ResultsOperation { get; set; }
	}
	#endregion

	#region Создание и сохранение обекта истории
	public HistoryItemEmdConditionResultEx() 
		: base(Id, ItemClass) {}

	/// <summary>
	/// Data building is kept in MakeData so callers can get the same payload without writing a
	/// history event.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, EmdCondition condition, string emdNo, ConditionResultEx result)
	{
		var data = MakeData(context, condition, emdNo, result);

		FastRecord(
			context, 
			Id, 
			ItemClass, 
			context.LastGdsSessionDescriptor, 
			data);
	}

	public static Data MakeData(BrivoLio.DataContext context, EmdCondition condition, string emdNo, ConditionResultEx result)
	{
		// As in the other condition events, Title is kept only when the condition cannot be found
		// in the scheme (truncated to 75 characters); Operation is copied as is and may be null.
		var data = new Data
		{
			EmdNo = emdNo,
			ConditionId = condition.Id,
			Title = CanFindConditionInScheme(context, condition.Id)
				? null
				: condition.DisplayName.Truncate(75),
			Result = result.Result,
			ElapsedMilliseconds = result.ElapsedMilliseconds,
			CheckResults = HistoryItemConditionResultEx.BuildCheckResults(context, condition, result),
			ResultsOperation = result.Operation
		};
		return data;
	}
	#endregion

	#region Визуализация
	public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return "Condition check completed.";

		// GetTitle is given the event's scheme, so a null stored Title is looked up there.
		var title = data.GetTitle(historyEvent.GetScheme(context));
		//Если условие несколько строчное, превратим в одну строчку
		title = title?.ReplaceAll(new[] { '\n', '\r' }, ' ');

		return data.Result
			? $"\"{title}\" condition is fulfilled for {data.EmdNo}."
			: $"\"{title}\" condition is not fulfilled for {data.EmdNo}.";
	}

	public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return null;

		var builder = new StringBuilder();
		// Without CheckResults the details hold only the timing line, e.g. "Check completed in 12
		// ms.".
		if (data.CheckResults != null)
		{
			builder.AppendLine();
			builder.Append("Checked conditions:");
			// Nesting starts at level 0; the scheme is passed so nested entries can resolve their
			// own titles.
			HistoryItemConditionResultEx.DisplayCheckResult(builder, data.CheckResults, 0, historyEvent.GetScheme(context));			
		}
		builder.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);
		return builder.ToString();
	}

	public override string ShowHtmlDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		if (data == null)
			return null;

		var builder = new StringBuilder();
		// The HTML form also gets Result and ResultsOperation, which the plain-text details do not
		// show; the timing goes into its own div after them.
		HistoryItemConditionResultEx.DisplayHtml(builder, data.Result, data.ResultsOperation, data.CheckResults, historyEvent.GetScheme(context));
		builder.DivStart().AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds).DivEnd();
		return builder.ToString();
	}
	#endregion
}
