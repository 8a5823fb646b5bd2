/*
 * Records and renders a history event for a ticket condition check that carries several
 * sub-results and the logic operation joining them. Record builds the Data through MakeData and
 * passes it to FastRecord. MakeData is public, so Data can also be built without recording it. The
 * display overrides read the Data back. They hand the results, the operation and the scheme to
 * HistoryItemConditionResultEx for plain-text and HTML output.
 */
using System.Text;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using BrivoLio.History;
using BelbeRix.Html;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionResultEx: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }

			public bool Result { get; set; }

			public long ElapsedMilliseconds { get; set; }

			public ConditionCheckResult[] CheckResults { get; set; }

			public LogicOperationEnum? ResultsOperation { get; set; }
		}

		private const int Id = 5269;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketConditionResultEx()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCondition condition, string ticketNo, ConditionResultEx result)
		{
			var data = MakeData(context, condition, ticketNo, result);
			FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor, data);
		}

		/// <summary>
		/// Copies Result, ElapsedMilliseconds and Operation from the result and converts it into
		/// CheckResults with BuildCheckResults. A Title cut to 75 characters is stored only when
		/// CanFindConditionInScheme returns false.
		/// </summary>
		public static Data MakeData(DataContext context, TicketCondition condition, string ticketNo, ConditionResultEx result)
		{
			var data = new Data
			{
				TicketNo = ticketNo,
				ConditionId = condition.Id,
				Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
				Result = result.Result,
				ElapsedMilliseconds = result.ElapsedMilliseconds,
				CheckResults = HistoryItemConditionResultEx.BuildCheckResults(context, condition, result),
				ResultsOperation = result.Operation,
			};
			return data;
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return "Condition check completed.";

			var title = data.GetTitle(historyEvent.GetScheme(context), 80);
			// Line breaks become spaces, so a multi-line condition name still yields a one-line
			// title.
			title = title?.ReplaceAll(new[] { '\n', '\r' }, ' ');

			return data.Result
				? $"\"{title}\" condition is fulfilled for {data.TicketNo}."
				: $"\"{title}\" condition is not fulfilled for {data.TicketNo}.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			var sb = new StringBuilder();
			if (data.CheckResults != null)
			{
				int level = 0;
				// For And, Or and Not, a heading is written and level rises to 1 before the
				// results are displayed. A null or any other operation gets "Checked conditions:"
				// and stays at level 0. For example, Or writes the "at least one" heading and
				// shows the results at level 1.
				switch (data.ResultsOperation)
				{
					case LogicOperationEnum.And:
						sb.AppendLine().Append("All conditions must be met for the exit path 'OK'");
						++level;
						break;
					case LogicOperationEnum.Or:
						sb.AppendLine().Append("At least one of the conditions must be met for the exit path 'OK'");
						++level;
						break;
					case LogicOperationEnum.Not:
						sb.AppendLine().Append("Invert result");
						++level;
						break;
					default:
						sb.AppendLine().Append("Checked conditions:");
						break;
				}
				// The level chosen above sets the depth at which the results are displayed, so
				// they sit one step below an operation heading.
				HistoryItemConditionResultEx.DisplayCheckResult(sb, data.CheckResults, level, historyEvent.GetScheme(context));
			}
			// The timing line comes last and is appended even when CheckResults is null; the
			// details then hold only this line.
			sb.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);

			return sb.ToString();
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			var sb = new StringBuilder();
			// The HTML form also passes Result and ResultsOperation to DisplayHtml, and always
			// ends with the timing wrapped between DivStart and DivEnd.
			HistoryItemConditionResultEx.DisplayHtml(sb, data.Result, data.ResultsOperation, data.CheckResults, historyEvent.GetScheme(context));

			sb.DivStart().AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds).DivEnd();

			return sb.ToString();
		}
	}
}
