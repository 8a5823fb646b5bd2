/*
 * Records a warning history event saying that a ticket condition is disabled and forced to a fixed
 * true or false result. RecordAsync stores the ticket number, the forced result and the condition
 * id. ShowTitle resolves the condition title against the event's scheme.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionForcedResult : HistoryItemConditionBase
	{
		private const int Id = 5287; // ~HI: condition ForcedResult
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemTicketConditionForcedResult() : base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, TicketCondition condition, string ticketNo, bool result, CancellationToken ct)
		{
			var data = new Data
			{
				ConditionId = condition.Id,
				Title = CanFindConditionInScheme(context, condition.Id) ? null :
					condition.DisplayName.Truncate(75),
				TicketNo = ticketNo,
				Result = result,
			};

			return FastRecordAsync(context, Id, ItemClass, context.LastGdsSessionDescriptor, data, ct);
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }
			public bool Result { get; set; }
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return "Condition is disabled.";

			var title = data.GetTitle(historyEvent.GetScheme(context));
			// Titles longer than 50 characters are shortened with Truncate(50) to keep the history
			// line compact.
			if (title?.Length > 50) { title = title.Truncate(50); }

			return data.Result ?
				"\"" + title + "\" condition is disabled and always true." :
				"\"" + title + "\" condition is disabled and always false.";
		}
	}
}
