/*
 * Records an unclassified note that a new stored fare will be created because an alternative
 * issuing carrier is used, keeping the GDS, the original carrier and the alternative carrier. Only
 * ShowTitle is overridden here, and it builds the message from those three values.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketPricingAltCarrier : HistoryItemBase
	{
		private const int Id = 5066;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Unclassified;

		public HistoryItemIssueTicketPricingAltCarrier()
			: base(Id, ItemClass) { }

		public static Task RecordAsync(DataContext context, GdsEnum gds, string carrier, string altCarrier, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null,
				new Data
				{
					Gds = gds,
					Carrier = carrier,
					AltCarrier = altCarrier
				}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// If the payload or either carrier is null, the generic sentence is used; otherwise
			// GdsSession.PqName names the fare for the stored GDS, and both carriers are quoted.
			return data is null || data.Carrier is null || data.AltCarrier is null ? 
				"New stored fare will be created due to use of Alternative Issuing Carrier." : $"New {GdsSession.PqName(data.Gds)} will be created due to use of Alternative Issuing Carrier '{data.AltCarrier}' instead of '{data.Carrier}'.";
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string Carrier { get; set; }
			public string AltCarrier { get; set; }
		}
	}
}
