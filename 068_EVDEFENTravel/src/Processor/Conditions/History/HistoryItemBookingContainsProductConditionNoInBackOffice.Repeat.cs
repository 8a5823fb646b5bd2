/*
 * History entry (id 5296, class Info) stored when a product check cannot find the reservation.
 * Record saves the condition id, provider and PNR through FastRecord without a session. ShowTitle
 * reads that payload back to build the message.
 */
namespace EVDEFEN.Travel.Processor.Conditions.History
{
	// ID:5296
	public class HistoryItemBookingContainsProductConditionNoInBackOffice: Processor.History.Conditions.HistoryItemConditionBase
	{
		const int Id = 5296;
		const DataFabric.History.WorkHistoryItemClassEnum ItemClass = DataFabric.History.WorkHistoryItemClassEnum.Info;

		public HistoryItemBookingContainsProductConditionNoInBackOffice() : base(Id, ItemClass)
		{
		}

		/// <summary>
		/// The null argument means no GDS session is attached to the entry.
		/// </summary>
		public static void Record(DataContext context, BookingContainsProductCondition condition, string provider, string pnr)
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
			// Returns the payload stored by Record, or null when the entry carries none.
			var data = GetData<Data>(historyEvent);
			// With no data, a generic message is shown because provider and PNR are unknown. A
			// missing reservation is treated as "no product".
			return data == null ? "Reservation not found in mid-office system. Adopt this situation as there is no product." :
				$"Reference to {data.Provider} reservation could not be determined for PNR {data.Pnr}. Adopt this situation as there is no product";
		}

		/// <summary>
		/// Payload saved with the entry; Provider and Pnr are copied as given and may be null.
		/// </summary>
		public class Data : Processor.History.Conditions.HistoryItemConditionBase.DataBase
		{
			public string Provider { get; set; }
			public string Pnr { get; set; }
		}
	}
}
