/*
 * Records and displays the result of checking a ticket's form-of-payment code against a condition.
 * Record and RecordAsync build the same Data (condition id, the ticket's FOP code and the searched
 * codes) and differ only in using FastRecord or awaiting FastRecordAsync with a cancellation
 * token. A null Search marks a condition that expects the FOP to be unspecified, and ShowTitle
 * gives that case its own wording.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	/// <summary>
	/// This one item for TicketFopCodeCondition
	/// </summary>
	public class HistoryItemTicketFopCodeConditionDetails : HistoryItemConditionBase
	{
		private const int Id = 7078;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemTicketFopCodeConditionDetails() : base(Id, ItemClass) { }

		public static void Record(DataContext context, Travel.Processor.Conditions.TicketConditions.FopCodeTicketCondition condition, string fopCode)
		{
			FastRecord(context, Id, ItemClass, null,
			           new Data
			           {
				           ConditionId = condition.Id,
				           Fop = fopCode,
				           Search = condition.FopUnspecified ? null : condition.FopCodes
			           });
		}

		public static async Task RecordAsync(DataContext context, Travel.Processor.Conditions.TicketConditions.FopCodeTicketCondition condition, string fopCode, CancellationToken ct)
		{
			await FastRecordAsync(context, Id, ItemClass, null,
			           new Data
			           {
				           ConditionId = condition.Id,
				           Fop = fopCode,
				           Search = condition.FopUnspecified ? null : condition.FopCodes
			           }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Three outcomes: no stored data gives a generic title, a null Search gives the
			// unspecified check, and otherwise the searched codes are appended verbatim.
			return data == null ? "Check ticket FOP code" : (data.Search == null ? "Check that FOP is unspecified" : "Check that FOP is " + data.Search);
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// A null ticket FOP is shown as the word unspecified.
			return data == null ? null : "Ticket FOP code: " + (data.Fop ?? "unspecified");
		}

		public class Data : DataBase
		{
			/// <summary>
			/// FOP code of the ticket. Null if unspecified.
			/// </summary>
			public string Fop { get; set; }

			/// <summary>
			/// FOP codes that were searched. Null if unspecified.
			/// </summary>
			public string Search { get; set; }
		}
	}
}
