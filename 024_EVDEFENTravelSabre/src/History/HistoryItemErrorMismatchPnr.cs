/*
 * Records that the PNR received differs from the one requested, as a Files-class history item with
 * id 11017, and shows both values. RecordAsync stores the two locators in Data through
 * FastRecordAsync. ShowTitle reads them back, while ShowDetails returns fixed advisory text
 * regardless of the stored data.
 */
namespace EVDEFEN.Travel.Sabre.History {

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Gds;
	using BrivoLio;
	using EVDEFEN.Processor.History;

	/// <summary>
	/// PNR Mismatch.
	/// </summary>
	public class HistoryItemErrorMismatchPnr : HistoryItemBase
	{
		public class Data
		{
			/// <summary>
			/// The required modifier forces both properties to be set in any object initializer,
			/// though null values still pass.
			/// </summary>
			public required string RequestedPnr { get; set; }
			public required string ReceivedPnr { get; set; }
		}

		public HistoryItemErrorMismatchPnr()
			: base(
				Id,
				ItemClass,
				BrivoLio.History.SpecialIndicatorEnum.None)
		{ }


		private const int Id = 11017;
		private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Files;

		public static System.Threading.Tasks.Task RecordAsync(
			DataContext context,
			GdsSession session,
			string requestedPnr,
			string receivedPnr,
			System.Threading.CancellationToken ct)
		{
			return FastRecordAsync(
				context,
				Id,
				ItemClass,
				session,
				new Data()
				{
					RequestedPnr = requestedPnr,
					ReceivedPnr = receivedPnr
				},
				ct);
		}


		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Falls back to a generic title when the stored Data cannot be read, so the title is
			// never null.
			return data != null
				? $"PNR mismatch: requested '{data.RequestedPnr}', but received '{data.ReceivedPnr}'."
				: "PNR mismatch: received a different PNR than requested.";
		}

		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			return "This may indicate a session reuse or race condition.\nThe error may be caused either by a Sabre failure or by a code issue.\nIf the error occurs once and does not repeat, it is likely a Sabre failure.";
		}
	}
}
