/*
 * Renders a history event for one ticket condition check. ShowTitle states whether the condition
 * was fulfilled for the ticket. ShowDetails reports the elapsed time, then the single check
 * result, and the title if it is long. It passes the check result as a one-element array to
 * HistoryItemConditionResultEx.DisplayCheckResult at level zero.
 */
using System.Text;
using BrivoLio;
using BelbeRix;
using BrivoLio.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionResult: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }

			public bool Result { get; set; }

			public long ElapsedMilliseconds { get; set; }

			public ConditionCheckResult CheckResults { get; set; }
		}

		private const int Id = 5270;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketConditionResult()
			: base(Id, ItemClass)
		{
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return "Condition check completed.";

			var title = data?.GetTitle(historyEvent.GetScheme(context), 80);
			// A title over 50 characters is cut to 50 for the heading; ShowDetails shows the
			// longer form instead.
			if (title?.Length > 50)
			{
				title = title.Truncate(50, true);
			}

			return data.Result
					? $"\"{title}\" condition is fulfilled for {data.TicketNo}."
					: $"\"{title}\" condition is not fulfilled for {data.TicketNo}.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return null;

			var sb = new StringBuilder();
			sb.AppendFormat("Check completed in {0} ms.", data.ElapsedMilliseconds);

			if (data.CheckResults != null)
			{
				sb.AppendLine();
				sb.Append("Checked conditions:");
				HistoryItemConditionResultEx.DisplayCheckResult(sb, new[] { data.CheckResults }, 0, historyEvent.GetScheme(context));
			}

			// The title, up to the 80 characters asked of GetTitle, is appended only when it is
			// longer than 50. That is exactly the case in which ShowTitle shortened it.
			var title = data?.GetTitle(historyEvent.GetScheme(context), 80);
			if (title?.Length > 50)
			{
				sb.AppendFormat("\nCondition title: {0}", title);
			}

			return sb.ToString();
		}
	}
}
