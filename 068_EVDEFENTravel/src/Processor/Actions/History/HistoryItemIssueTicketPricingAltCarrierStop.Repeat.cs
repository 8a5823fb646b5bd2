/*
 * Records an error event that stops ticket issuing because a new stored fare is needed for an
 * alternative issuing carrier. Record returns the stored event. Besides the title, this item
 * overrides OnGetShortError to give a brief message. Both methods read Data back from the event
 * and fall back to generic wording when fields are missing.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketPricingAltCarrierStop : HistoryItemBase
	{
		private const int Id = 5090;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string Carrier { get; set; }
			public string AltCarrier { get; set; }
		}

		public HistoryItemIssueTicketPricingAltCarrierStop()
			: base(Id, ItemClass)
		{
		}

		public static HistoryEvent Record(DataContext context, GdsEnum gds, string carrier, string altCarrier)
		{
			return Record(context, Id, ItemClass, null, new Data { Gds = gds, Carrier = carrier, AltCarrier = altCarrier });
		}

		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Only AltCarrier is checked here. When there is no data, the default GdsEnum value
			// supplies the term. Example: AltCarrier "X1" gives "Need <term> on X1 for ticket".
			return data?.AltCarrier == null
				? "Need " + GdsSession.PqName(default(GdsEnum)) + " on alt carrier for ticket"
				: $"Need {GdsSession.PqName(data.Gds)} on {data.AltCarrier} for ticket";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Unlike the short error, the title needs both Carrier and AltCarrier before it uses
			// the detailed wording.
			return data?.Carrier == null || data.AltCarrier == null
					? $"A new stored fare needs to be created due use of Alternative Issuing Carrier. Ticket issuing process is interrupted."
					: $"A new {GdsSession.PqName(data.Gds)} needs to be created due use of Alternative Issuing Carrier '{data.AltCarrier}' instead of '{data.Carrier}'.  Ticket issuing process is interrupted.";
		}
	}
}
