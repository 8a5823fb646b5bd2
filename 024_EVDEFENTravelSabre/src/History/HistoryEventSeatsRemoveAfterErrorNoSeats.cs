namespace EVDEFEN.Travel.Sabre.History {

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using BrivoLio;

	/// <summary>
	/// Seats remove after error (no seats found)
	/// </summary>
	public class HistoryEventSeatsRemoveAfterErrorNoSeats : EVDEFEN.Processor.History.HistoryItemBase
	{

		/// <summary>
		/// Shared by the constructor and both Record methods. This event is separate from the
		/// no-segment case (11007), which has the same payload shape.
		/// </summary>
		private const int Id = 11008;
		private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.CommandTransaction;

		/// <summary>
		/// Same fields as the no-segment event. Only the Id and the title text differ between the
		/// two.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// Error which initiated attempting to remove seat.
			/// </summary>
			public string Error { get; set; }

			/// <summary>
			/// SegmentNo
			/// </summary>
			public int SegmentNo { get; set; }
		}

		public HistoryEventSeatsRemoveAfterErrorNoSeats()
			: base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
		{ }

		/// <summary>
		/// Record this history event.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session.</param>
		/// <param name="error">Error which initiated attempting to remove seat.</param>
		/// <param name="segmentNo">segment no</param>
		public static void Record(DataContext context, GdsSession gdsSession, string error, int segmentNo)
		{
			// segmentNo is stored as passed, with no range check. A 0 or negative value appears in
			// the title unchanged.
			FastRecord(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data()
				{
					Error = error,
					SegmentNo = segmentNo
				});
		}

		/// <summary>
		/// Record this history event.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session.</param>
		/// <param name="error">Error which initiated attempting to remove seat.</param>
		/// <param name="segmentNo">segment no</param>
		public static System.Threading.Tasks.Task RecordAsync(DataContext context, GdsSession gdsSession, string error, int segmentNo, System.Threading.CancellationToken ct)
		{
			return FastRecordAsync(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data()
				{
					Error = error,
					SegmentNo = segmentNo
				},
				ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without data, the segment number is written as nothing: "No seats for segment  in
			// the reservation."
			return $"No seats for segment {data?.SegmentNo} in the reservation.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null) return null;

			System.Text.StringBuilder details = new System.Text.StringBuilder();
			// If there is no usable error text, nothing is appended and the method returns null
			// instead of an empty string.
			if (!string.IsNullOrWhiteSpace(data.Error))
			{
				details.Append("Trying to remove seats after error: ");
				details.AppendLine(data.Error);
			}

			return details.Length == 0
				? null
				: details.ToString();
		}
	}
}
