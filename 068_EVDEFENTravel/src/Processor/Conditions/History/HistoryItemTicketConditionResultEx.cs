/*
 * Records and displays a debug history event with the full result of a ticket condition check. The
 * result includes a tree of checked sub-conditions and the logic operation that combines them.
 * RecordAsync builds the Data through MakeData and tags it with the last GDS session descriptor;
 * because MakeData is public, the same Data can also be built without recording. ShowTitle gives a
 * one-line verdict, ShowDetails a text listing and ShowHtmlDetails an HTML version, all read from
 * the same stored Data.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionResultEx : HistoryItemConditionBase
	{
		private const int Id = 5269; // ~HI: Ticket Condition ResultEx, ConditionEx, Ex, CondEx, ConditionResultEx
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemTicketConditionResultEx() : base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, TicketCondition condition, string ticketNo, ConditionResultEx result, CancellationToken ct)
		{
			var data = MakeData(context, condition, ticketNo, result);
			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
		}

		public static Data MakeData(DataContext context, TicketCondition condition, string ticketNo, ConditionResultEx result)
		{
			var data = new Data
			{
				TicketNo = ticketNo,
				ConditionId = condition.Id,
				Title = CanFindConditionInScheme(context, condition.Id) ? null :
					condition.DisplayName.Truncate(75),
				Result = result.Result,
				ElapsedMilliseconds = result.ElapsedMilliseconds,
				CheckResults = HistoryItemConditionResultEx.BuildCheckResults(context, condition, result),
				ResultsOperation = result.Operation,
			};
			return data;
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }
			public bool Result { get; set; }
			public long ElapsedMilliseconds { get; set; }
			public ConditionCheckResult[] CheckResults { get; set; }
			/// <summary>
			/// When this is null, ShowDetails uses its default heading and indent 0.
			/// </summary>
			public LogicOperationEnum? ResultsOperation { get; set; }
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return "Condition check completed.";

			var title = data.GetTitle(historyEvent.GetScheme(context));
			// Line breaks in the title are replaced with spaces so the verdict stays on one line;
			// unlike the titles in the other condition result events, this one is not truncated.
			title = title?.ReplaceAll(new[] { '\n', '\r' }, ' ');

			return data.Result ?
				$"\"{title}\" condition is fulfilled for {data.TicketNo}." :
				$"\"{title}\" condition is not fulfilled for {data.TicketNo}.";
		}

		// This is for Information section
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			var sb = new StringBuilder();
			if (data.CheckResults != null)
			{
				int indent = 0;
				// And, Or and Not each print their own heading and raise the indent to 1, so the
				// listed conditions appear nested under it. Any other value, including null, lists
				// them under "Checked conditions:" at indent 0.
				switch (data.ResultsOperation)
				{
					case LogicOperationEnum.And: sb.AppendLine().Append("All conditions must be met for the exit path 'OK'"); indent++; break;
					case LogicOperationEnum.Or: sb.AppendLine().Append("At least one of the conditions must be met for the exit path 'OK'"); indent++; break;
					case LogicOperationEnum.Not: sb.AppendLine().Append("Invert result"); indent++; break;
					default: sb.AppendLine().Append("Checked conditions:"); break;
				}
				HistoryItemConditionResultEx.DisplayCheckResult(sb, data.CheckResults, indent, historyEvent.GetScheme(context));
			}

			// Here the timing comes after the condition listing, the reverse of the order in
			// HistoryItemTicketConditionResult.
			sb.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);

			return sb.ToString();
		}

		// This is for Information section
		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			var sb = new StringBuilder();
			
			// DisplayHtml receives the overall result and the operation as well as the checks; the
			// timing then follows in its own div.
			HistoryItemConditionResultEx.DisplayHtml(sb, data.Result, data.ResultsOperation, data.CheckResults, historyEvent.GetScheme(context));
			sb.DivStart()
				.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds)
				.DivEnd();

			return sb.ToString();
		}
	}
}
