namespace EVDEFEN.Travel.Sabre.History {

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using BrivoLio;

	/// <summary>
	/// Seats remove after error (no segment found in the reservation)
	/// </summary>
	public class HistoryEventSeatsRemoveAfterErrorNoSegment : EVDEFEN.Processor.History.HistoryItemBase
	{

		/// <summary>
		/// Shared by the constructor and both Record methods. This event is separate from the
		/// no-seats case (11008), which has the same payload shape.
		/// </summary>
		private const int Id = 11007;
		private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.CommandTransaction;

		/// <summary>
		/// Same fields as the no-seats event. Only the Id and the title text differ between the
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

		public HistoryEventSeatsRemoveAfterErrorNoSegment()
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
			// With SegmentNo 4 this reads "No segment 4 in the reservation." Without data the
			// number is left blank.
			return $"No segment {data?.SegmentNo} in the reservation.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);


			if (data == null) return null;

			System.Text.StringBuilder details = new System.Text.StringBuilder();
			// Null, empty and whitespace-only errors add nothing here. In that case the method
			// returns null rather than an empty string.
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
