/*
 * Records a warning that no alternative issuing carrier is available, storing the carrier's name,
 * its code and the codes already tried. The title changes wording once any codes have been tried,
 * and the details list those codes.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketNoAltCarrier : HistoryItemBase
	{
		private const int Id = 5086;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public HistoryItemIssueTicketNoAltCarrier()
			: base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, string carrierName, string carrierCode, string[] usedCodes,
			CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, null, new Data()
			{
				CarrierName = carrierName,
				CarrierCode = carrierCode,
				UsedCodes = usedCodes,
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null) return "No alternative carrier.";
			// Any tried code switches the title to the "No more" form, e.g. one used code gives
			// "No more alternative carriers for Name (XX).".
			if (data.UsedCodes?.Length > 0)
				return $"No more alternative carriers for {data.CarrierName} ({data.CarrierCode}).";

			return $"No alternative carrier for {data.CarrierName} ({data.CarrierCode}).";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Null or empty UsedCodes gives no details; otherwise a header line is followed by one
			// comma-separated line of codes.
			if (data?.UsedCodes?.Length > 0)
				return "Used carrier codes:\n" + string.Join(", ", data.UsedCodes);
			return null;
		}

		public class Data
		{
			public string CarrierName { get; set; }
			public string CarrierCode { get; set; }
			public string[] UsedCodes { get; set; }
		}
	}
}
