/*
 * Records that no booking was found for a ticket number, with an optional split-PNR flag and error
 * text, and renders them as text. ShowTitle adds the split-PNR hint only when NoPnrInTicket is
 * true. ShowDetails shows the error only when one was stored.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:7081
	public class HistoryItemBookingForTicketNotFound : Processor.History.Conditions.HistoryItemConditionBase
	{
		const int Id = 7081;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Info;

		public HistoryItemBookingForTicketNotFound() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Takes the condition's Guid directly rather than a condition object. The flag defaults to
		/// false and the error to null.
		/// </summary>
		public static void Record(DataContext context, Guid conditionId, string ticketNo, bool noPnrInTicket = false, string error = null)
		{
			FastRecord(context, Id, ItemClass, null, new Data
				{
					ConditionId = conditionId,
					TicketNo = ticketNo,
					NoPnrInTicket = noPnrInTicket,
					Error = error
				}
			);
		}

		public override string ShowTitle(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With null data, string concatenation turns the null TicketNo into an empty ticket
			// number instead of throwing.
			return $"The booking for ticket  " + data?.TicketNo + $" could not be found." +
				(data?.NoPnrInTicket == true ? " This may be because the PNR is split." : "");
		}

		public override string ShowDetails(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Returns null when data or Error is null. An empty error string still yields
			// "Error:\t".
			return data?.Error == null ? null : $"Error:\t" + data.Error;
		}

		public class Data : Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
			public string TicketNo { get; set; }
			public bool NoPnrInTicket { get; set; }
			public string Error { get; set; }
		}
	}
}
