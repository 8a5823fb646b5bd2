/*
 * Records and displays an informational history event saying Secure Flight information was applied
 * to a PNR, with an optional carrier code and the pause taken after storing. Unlike the other
 * items here, both recorders go through FastRecord and FastRecordAsync, and they return no
 * HistoryEvent to the caller.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemFillSecureFlightStored : HistoryItemBase
	{
		public HistoryItemFillSecureFlightStored() : base(Id, ItemClass) { }

		public static void Record(DataContext context, GdsSession gdsSession, int pause, string carrierCode) =>
			FastRecord(context, Id, ItemClass, gdsSession, new Data { Pause = pause, CarrierCode = carrierCode });

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, int pause, string carrierCode, CancellationToken ct = default) =>
			FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Pause = pause, CarrierCode = carrierCode }, ct);

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A null, empty or whitespace carrier code gives the title without the "for" part.
			return !string.IsNullOrWhiteSpace(data?.CarrierCode) ? $"Secure Flight information applied to PNR for {data?.CarrierCode}." : "Secure Flight information applied to PNR.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The lifted comparison is false when the payload is missing, so a zero, negative or
			// absent pause yields no details. For example, Pause 3 gives "Paused 3 seconds after
			// store."
			return data?.Pause > 0 ? $"Paused {data.Pause} seconds after store." : null;
		}

		#region Data

		public class Data
		{
			public int Pause { get; set; }
			public string CarrierCode { get; set; }
		}

		#endregion

		#region Private data

		private const int Id = 5137;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		#endregion Private data
	}
}
