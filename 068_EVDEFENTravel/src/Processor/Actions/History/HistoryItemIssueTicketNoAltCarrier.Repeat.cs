/*
 * Records and renders an error history event raised when no alternative issuing carrier is left
 * for a carrier. Record packs the carrier name, carrier code and the codes already used into Data,
 * then stores it under a fixed id with the Error class and returns the event. ShowTitle and
 * ShowDetails read the same Data back from the event to build their text.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketNoAltCarrier : HistoryItemBase
	{
		private const int Id = 5086;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public class Data
		{
			public string CarrierName { get; set; }
			public string CarrierCode { get; set; }
			public string[] UsedCodes { get; set; }
		}

		public HistoryItemIssueTicketNoAltCarrier()
			: base(Id, ItemClass)
		{
		}

		public static HistoryEvent Record(DataContext context, string carrierName, string carrierCode, string[] usedCodes)
		{
			return Record(context, Id, ItemClass, null, new Data { CarrierName = carrierName, CarrierCode = carrierCode, UsedCodes = usedCodes });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data == null)
				return "No alternative carrier.";
			// A non-empty UsedCodes array means some alternatives were already tried, so the title
			// says "no more". A null or empty array gives the plain wording.
			return data.UsedCodes?.Length > 0
				? $"No more alternative carriers for {data.CarrierName} ({data.CarrierCode})."
				: $"No alternative carrier for {data.CarrierName} ({data.CarrierCode}).";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Example: UsedCodes ["X1","Y2"] gives "Used carrier codes:" and then "X1, Y2" on the
			// next line. Missing data or no codes yields null, so no details are shown.
			return data?.UsedCodes?.Length > 0 ? "Used carrier codes:\n" + string.Join(", ", data.UsedCodes) : null;
		}
	}
}
