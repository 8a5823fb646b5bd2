namespace EVDEFEN.Travel.Sabre.History {

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using BrivoLio;

	/// <summary>
	/// Seats fake remove after error completed
	/// </summary>
	public class HistoryEventSeatsFakeRemoveAfterError : EVDEFEN.Processor.History.HistoryItemBase
	{

		/// <summary>
		/// This event shares the CommandTransaction class with the other seat-removal events, so
		/// only the Id tells them apart.
		/// </summary>
		private const int Id = 11004;
		private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.CommandTransaction;

		public class Data
		{
			/// <summary>
			/// Error of seats fake remove
			/// </summary>
			public string Error { get; set; }

			/// <summary>
			/// SegmentNo
			/// </summary>
			public int SegmentNo { get; set; }
		}

		public HistoryEventSeatsFakeRemoveAfterError()
			: base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
		{ }

		/// <summary>
		/// Record this history event.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session.</param>
		/// <param name="error">Error of seats fake remove</param>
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
		/// <param name="error">Error of seats fake remove</param>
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
			// Without data, SegmentNo is null and is written as nothing, giving "for segment
			// after error." With SegmentNo 2 the title reads "for segment 2 after error."
			return $"Pseudo removal of seats from itinerary for segment {data?.SegmentNo} after error.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			if (data == null) return null;

			System.Text.StringBuilder details = new System.Text.StringBuilder();
			// An error that is empty or only whitespace is left out, the same as a null one.
			if (!string.IsNullOrWhiteSpace(data.Error))
			{
				details.Append("Error: ");
				details.AppendLine(data.Error);
			}

			// Appended for every event that has data, so the details always end with this
			// sentence, whether or not an error line comes first.
			details.Append("Pseudo-deletion is used as an attempt to bring the internal state of the reservation back to normal.");

			return details.Length == 0
				? null
				: details.ToString();
		}
	}
}
