/*
 * Displays a debug history event holding the result of one ticket condition check. The title names
 * the condition and the ticket and says whether the condition was fulfilled. The details give the
 * elapsed time and a checked-condition tree. That tree is drawn by
 * HistoryItemConditionResultEx.DisplayCheckResult, which receives the stored CheckResults wrapped
 * in a one-element array at indent 0.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionResult : HistoryItemConditionBase
	{
		private const int Id = 5270; // ~HI: Ticket Condition Result
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public HistoryItemTicketConditionResult() : base(Id, ItemClass)
		{
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }
			public bool Result { get; set; }
			public long ElapsedMilliseconds { get; set; }
			public ConditionCheckResult CheckResults { get; set; }
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return "Condition check completed.";

			var title = data?.GetTitle(historyEvent.GetScheme(context));
			if (title?.Length > 50) { title = title.Truncate(50); }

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
			sb.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);
			if (data.CheckResults != null)
			{
				// This newline separates the timing sentence, which AppendFormat leaves
				// unterminated, from the checked-conditions heading.
				sb.AppendLine();
				sb.Append("Checked conditions:");
				HistoryItemConditionResultEx.DisplayCheckResult(sb, new[] { data.CheckResults }, 0, historyEvent.GetScheme(context));
			}

			// The full title is appended only when it is longer than 50 characters, which is
			// exactly when ShowTitle showed a shortened form.
			var title = data?.GetTitle(historyEvent.GetScheme(context));
			if (title?.Length > 50)
				sb.AppendFormat("\nCondition title: {0}", title);

			return sb.ToString();
		}
	}
}
