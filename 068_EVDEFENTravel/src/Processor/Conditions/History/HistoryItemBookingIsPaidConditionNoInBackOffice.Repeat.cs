/*
 * History entry (id 5297, class Info) stored when a payment check cannot find the reservation.
 * Record saves the condition id, provider and PNR via FastRecord with no session. ShowTitle turns
 * the payload into the message.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:5297
	public class HistoryItemBookingIsPaidConditionNoInBackOffice: Processor.History.Conditions.HistoryItemConditionBase
	{
		const int Id = 5297;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Info;

		public HistoryItemBookingIsPaidConditionNoInBackOffice() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// Passes null as the session, so the entry is tied to no GDS session.
		/// </summary>
		public static void Record(DataContext context, BookingIsPaidCondition condition, string provider, string pnr)
		{
			FastRecord(context, Id, ItemClass, null, new Data
				{
					ConditionId = condition.Id,
					Provider = provider,
					Pnr = pnr
				}
			);
		}

		public override string ShowTitle(DataContext context, Processor.History.HistoryEvent historyEvent)
		{
			// Gives the payload stored by Record, or null if the entry has none.
			var data = GetData<Data>(historyEvent);
			// A missing reservation is treated as "not paid". With no data, a generic message is
			// shown instead of provider and PNR.
			return data == null ? "Reservation not found in mid-office system. Adopt this situation as reservation was not paid." :
				$"Reference to {data.Provider} reservation could not be determined for PNR {data.Pnr}. Adopt this situation as reservation was not paid.";
		}

		/// <summary>
		/// Payload kept with the entry; Provider and Pnr are stored exactly as passed.
		/// </summary>
		public class Data: Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
			public string Provider { get; set; }
			public string Pnr { get; set; }
		}
	}
}
