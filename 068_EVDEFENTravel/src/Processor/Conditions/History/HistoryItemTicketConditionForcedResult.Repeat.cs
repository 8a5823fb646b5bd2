/*
 * Records and titles a history event for a ticket condition that is disabled and gives a fixed
 * result. Record stores the ticket number, the fixed result and the condition's Id. ShowTitle
 * names the condition and says whether it is always true or always false.
 */
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemTicketConditionForcedResult: HistoryItemConditionBase
	{
		public class Data: DataBase
		{
			public string TicketNo { get; set; }

			public bool Result { get; set; }
		}

		private const int Id = 5287;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketConditionForcedResult()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, TicketCondition condition, string ticketNo, bool result)
		{
			FastRecord(context, Id, ItemClass, context.LastGdsSessionDescriptor,
				new Data
				{
					ConditionId = condition.Id,
					Title = CanFindConditionInScheme(context, condition.Id) ? null : condition.DisplayName.Truncate(75, true),
					TicketNo = ticketNo,
					Result = result,
				});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return "Condition is disabled.";

			var title = data.GetTitle(historyEvent.GetScheme(context), 80);
			// GetTitle is asked for up to 80 characters, but a title longer than 50 is cut again
			// to 50 for the quoted heading.
			if (title?.Length > 50)
			{
				title = title.Truncate(50, true);
			}

			return data.Result
				? "\"" + title + "\" condition is disabled and always true."
				: "\"" + title + "\" condition is disabled and always false.";
		}
	}
}
