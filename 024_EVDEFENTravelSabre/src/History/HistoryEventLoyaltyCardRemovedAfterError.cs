namespace EVDEFEN.Travel.Sabre.History {

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using BrivoLio;

	/// <summary>
	/// Loyalty card removed after error
	/// </summary>
	public class HistoryEventLoyaltyCardRemovedAfterError : EVDEFEN.Processor.History.HistoryItemBase
	{

		private const int Id = HistoryEventNumbers.HistoryEventLoyaltyCardRemovedAfterError;
		private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.CommandTransaction;

		public class Data
		{
			/// <summary>
			/// Error which initiated removing the card.
			/// </summary>
			public string Error { get; set; }

			/// <summary>
			/// Passenger whose card was removed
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

		public HistoryEventLoyaltyCardRemovedAfterError()
			: base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
		{ }

		/// <summary>
		/// Record this history event.
		/// </summary>
		public static void Record(DataContext context, GdsSession gdsSession, string error, string paxIndex, GdsLoyaltyCard card)
		{
			FastRecord(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data()
				{
					Error = error,
					PaxIndex = paxIndex,
					VendorCode = card?.VendorCode,
					CardNumber = card?.CardNumber
				});
		}

		public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return $"Remove loyalty card {data?.VendorCode}{data?.CardNumber} of passenger {data?.PaxIndex} after error.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null || string.IsNullOrWhiteSpace(data.Error)) return null;

			return "Error: " + data.Error;
		}
	}
}
