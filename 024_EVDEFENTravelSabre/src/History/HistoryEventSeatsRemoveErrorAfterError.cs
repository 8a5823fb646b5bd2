namespace EVDEFEN.Travel.Sabre.History {

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using BrivoLio;

	/// <summary>
	/// Seats remove error after error completed
	/// </summary>
	public class HistoryEventSeatsRemoveErrorAfterError : EVDEFEN.Processor.History.HistoryItemBase
	{

		private const int Id = 11003;
		/// <summary>
		/// Filed under Exceptions, unlike the other seat-removal events, which use
		/// CommandTransaction.
		/// </summary>
		private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Exceptions;

		/// <summary>
		/// Holds two separate errors. Error is the one that started the removal attempt, and
		/// RemoveError is the one the removal itself hit.
		/// </summary>
		public class Data
		{
			/// <summary>
			/// Error which initiated attempting to remove seats.
			/// </summary>
			public string Error { get; set; }

			/// <summary>
			/// Error of seats remove
			/// </summary>
			public string RemoveError { get; set; }

			/// <summary>
			/// SegmentNo
			/// </summary>
			public int SegmentNo { get; set; }

			/// <summary>
			/// Seats which are removed
			/// </summary>
			public GdsReservedSeat[] Seats { get; set; }
		}

		public HistoryEventSeatsRemoveErrorAfterError()
			: base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
		{ }

		/// <summary>
		/// Record this history event.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session.</param>
		/// <param name="error">Error which initiated attempting to remove seats.</param>
		/// <param name="removeError">Error of seats remove</param>
		/// <param name="segmentNo">segment no</param>
		/// <param name="seats">Seats which must be removed.</param>
		public static void Record(DataContext context, GdsSession gdsSession, string error, string removeError, int segmentNo, GdsReservedSeat[] seats)
		{
			// Here seats are the seats that were meant to be removed. Nothing confirms they are
			// gone.
			FastRecord(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data()
				{
					Error = error,
					RemoveError = removeError,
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
		/// <param name="removeError">Error of seats remove</param>
		/// <param name="segmentNo">segment no</param>
		/// <param name="seats">Seats which must be removed.</param>
		public static System.Threading.Tasks.Task RecordAsync(DataContext context, GdsSession gdsSession, string error, string removeError, int segmentNo, GdsReservedSeat[] seats, System.Threading.CancellationToken ct)
		{
			return FastRecordAsync(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data()
				{
					Error = error,
					RemoveError = removeError,
					SegmentNo = segmentNo,
					Seats = seats
				},
				ct);
		}

		public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Without data the number is blank: "for segment ." With SegmentNo 1 the title ends
			// "for segment 1."
			return $"Error on remove seats from itinerary for segment {data?.SegmentNo}.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null) return null;

			System.Text.StringBuilder details = new System.Text.StringBuilder();
			// Output order is fixed: initial error, then removal error, then seats. Each part is
			// skipped independently when it is null, empty or whitespace.
			if (!string.IsNullOrWhiteSpace(data.Error))
			{
				details.Append("Initial error: ");
				details.AppendLine(data.Error);
			}

			if (!string.IsNullOrWhiteSpace(data.RemoveError))
			{
				details.Append("Remove seats error: ");
				details.AppendLine(data.RemoveError);
			}

			if (data.Seats is { Length: not 0 })
			{
				// The heading says "should be" because these seats were the targets of the removal
				// that failed.
				details.AppendLine("Seats should be removed:");
				foreach (var seat in data.Seats)
				{
					details.Append("\t").AppendLine(seat.SeatNumber);
				}
			}

			// The result is null only when both errors and the seat list are all absent.
			return details.Length == 0
				? null
				: details.ToString();
		}
	}
}
