namespace EVDEFEN.Travel.Sabre.History {

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using BrivoLio;

	/// <summary>
	/// Seats remove after error completed
	/// </summary>
	public class HistoryEventSeatsRemovedAfterError : EVDEFEN.Processor.History.HistoryItemBase
	{

		/// <summary>
		/// Shared by the constructor and both Record methods. It marks the successful removal, as
		/// opposed to 11003 for a failed one.
		/// </summary>
		private const int Id = 11002;
		private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.CommandTransaction;

		/// <summary>
		/// Payload for a completed removal: the error that triggered it, the segment, and the seats
		/// taken off.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// Error which initiated attempting to remove seats.
			/// </summary>
			public string Error { get; set; }

			/// <summary>
			/// SegmentNo
			/// </summary>
			public int SegmentNo { get; set; }

			/// <summary>
			/// Seats which are removed
			/// </summary>
			public GdsReservedSeat[] Seats { get; set; }
		}

		public HistoryEventSeatsRemovedAfterError()
			: base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
		{ }

		/// <summary>
		/// Record this history event.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session.</param>
		/// <param name="error">Error which initiated attempting to remove seats.</param>
		/// <param name="segmentNo">segment no</param>
		/// <param name="seats">Seats which are removed.</param>
		public static void Record(DataContext context, GdsSession gdsSession, string error, int segmentNo, GdsReservedSeat[] seats)
		{
			// seats goes into the payload unfiltered. A null array is allowed and is skipped when
			// details are shown.
			FastRecord(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data()
				{
					Error = error,
					SegmentNo = segmentNo,
					Seats = seats
				});
		}

		/// <summary>
		/// Record this history event.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session.</param>
		/// <param name="error">Error which initiated attempting to remove seats.</param>
		/// <param name="segmentNo">segment no</param>
		/// <param name="seats">Seats which are removed.</param>
		public static System.Threading.Tasks.Task RecordAsync(DataContext context, GdsSession gdsSession, string error, int segmentNo, GdsReservedSeat[] seats, System.Threading.CancellationToken ct)
		{
			return FastRecordAsync(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data()
				{
					Error = error,
					SegmentNo = segmentNo,
					Seats = seats
				},
				ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without data, SegmentNo is null and interpolates as nothing: "for segment  after
			// error."
			return $"Remove seats from itinerary for segment {data?.SegmentNo} after error.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null) return null;

			System.Text.StringBuilder details = new System.Text.StringBuilder();
			if (!string.IsNullOrWhiteSpace(data.Error))
			{
				details.Append("Error: ");
				details.AppendLine(data.Error);
			}

			// A null or empty seat list omits the heading. Each seat gets its own tab-indented
			// line, e.g. two seats give "Removed seats\n\t12A\n\t12B\n".
			if (data.Seats is { Length: not 0 })
			{
				details.AppendLine("Removed seats");
				foreach (var seat in data.Seats)
				{
					details.Append("\t").AppendLine(seat.SeatNumber);
				}
			}

			// The result is null only when there is neither an error nor any seats.
			return details.Length == 0
				? null
				: details.ToString();
		}
	}
}
