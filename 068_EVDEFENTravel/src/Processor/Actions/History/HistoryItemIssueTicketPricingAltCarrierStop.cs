/*
 * Records a fatal event that ticket issuing was interrupted because a new stored fare is needed
 * for an alternative issuing carrier. It keeps the GDS and both carriers, and from them builds a
 * short error text through OnGetShortError and a longer title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketPricingAltCarrierStop : HistoryItemBase
	{
		private const int Id = 5090;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Fatal;

		public HistoryItemIssueTicketPricingAltCarrierStop()
			: base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsEnum gds, string carrier, string altCarrier,
			CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, null,
				new Data
				{
					Gds = gds,
					Carrier = carrier,
					AltCarrier = altCarrier
				}, ct);
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The short error needs only AltCarrier, unlike the title, which also needs Carrier.
			// When AltCarrier is missing, the fare name comes from GdsEnum.Unknown and the carrier
			// is referred to generically.
			return data is null || data.AltCarrier is null
				? $"Need {GdsSession.PqName(GdsEnum.Unknown)} on alt carrier for ticket"
				: $"Need {GdsSession.PqName(data.Gds)} on {data.AltCarrier} for ticket";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Falls back to the generic sentence when the payload or either carrier is null.
			return data is null || data.Carrier is null || data.AltCarrier is null ?
				"A new stored fare needs to be created due use of Alternative Issuing Carrier. Ticket issuing process is interrupted."
				: $"A new {GdsSession.PqName(data.Gds)} needs to be created due use of Alternative Issuing Carrier '{data.AltCarrier}' instead of '{data.Carrier}'.  Ticket issuing process is interrupted.";
		}

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string Carrier { get; set; }
			public string AltCarrier { get; set; }
		}
	}
}
