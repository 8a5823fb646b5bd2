/*
 * Records an informational history event when a fact-time ticket condition finds no return date.
 * It stores the condition id and the ticket number, and later turns that stored payload back into
 * a title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// Ticket return date.
	/// </summary>
	public class HistoryItemFactTimeTicketConditionNoReturnDate : HistoryItemConditionBase
	{
		private const int Id = 5344;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoryItemFactTimeTicketConditionNoReturnDate() : base(Id, ItemClass) { }

		/// <summary>
		/// <para>Submits historical information.</para>
		/// </summary>
		/// <param name="context">Data context.</param>
		/// <param name="condition">Process condition.</param>
		/// <param name="ticketNo">Ticket document number.</param>
		public static void Record(DataContext context, FactTimeTicketCondition condition, string ticketNo)
		{
			// condition.Id is read without a null check, so callers must pass a non-null
			// condition; the ticket number may be null.
			HistoryItemBase.FastRecord(context, Id, ItemClass, null, new Data
			{
				ConditionId = condition.Id,
				TicketNo = ticketNo,
			});
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();

			// A missing payload yields the generic text; otherwise the stored ticket number is
			// appended, even if it is null or empty.
			return data == null ? "No return date." : $"No return date for {data.TicketNo}";
		}

		public class Data : DataBase
		{
			public string TicketNo { get; set; }
		}
	}
}
