namespace EVDEFEN.Travel.Sabre.History {

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using BrivoLio;

	/// <summary>
	/// Loyalty card remove error after error
	/// </summary>
	public class HistoryEventLoyaltyCardRemoveErrorAfterError : EVDEFEN.Processor.History.HistoryItemBase
	{

		private const int Id = HistoryEventNumbers.HistoryEventLoyaltyCardRemoveErrorAfterError;
		private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Exceptions;

		public class Data
		{
			/// <summary>
			/// Error which initiated removing the card.
			/// </summary>
			public string Error { get; set; }

			/// <summary>
			/// Error of the card remove
			/// </summary>
			public string RemoveError { get; set; }

			/// <summary>
			/// Passenger whose card should be removed
			/// </summary>
			public string PaxIndex { get; set; }

			/// <summary>
			/// Airline of the card
			/// </summary>
			public string VendorCode { get; set; }

			/// <summary>
			/// Number of the card
			/// </summary>
			public string CardNumber { get; set; }
		}

		public HistoryEventLoyaltyCardRemoveErrorAfterError()
			: base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
		{ }

		/// <summary>
		/// Record this history event.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, string error, string removeError, string paxIndex, GdsLoyaltyCard card)
		{
			FastRecord(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data()
				{
					Error = error,
					RemoveError = removeError,
					PaxIndex = paxIndex,
					VendorCode = card?.VendorCode,
					CardNumber = card?.CardNumber
				});
		}

		public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return $"Error on remove loyalty card {data?.VendorCode}{data?.CardNumber} of passenger {data?.PaxIndex}.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null) return null;

			System.Text.StringBuilder details = new System.Text.StringBuilder();
			if (!string.IsNullOrWhiteSpace(data.Error))
			{
				details.Append("Initial error: ");
				details.AppendLine(data.Error);
			}

			if (!string.IsNullOrWhiteSpace(data.RemoveError))
			{
				details.Append("Remove card error: ");
				details.AppendLine(data.RemoveError);
			}

			return details.Length == 0
				? null
				: details.ToString();
		}
	}
}
