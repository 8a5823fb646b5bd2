/*
 * Records a trace event noting that a new stored fare will be created because an alternative
 * issuing carrier is used. Record stores the GDS and both carriers and returns nothing. ShowTitle
 * names both carriers and uses the GDS-specific term from GdsSession.PqName.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemIssueTicketPricingAltCarrier : HistoryItemBase
	{
		private const int Id = 5066;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public class Data
		{
			public GdsEnum Gds { get; set; }
			public string Carrier { get; set; }
			public string AltCarrier { get; set; }
		}

		public HistoryItemIssueTicketPricingAltCarrier()
			: base(Id, ItemClass)
		{
		}

		public static void Record(DataContext context, GdsEnum gds, string carrier, string altCarrier)
		{
			FastRecord(context, Id, ItemClass, null, new Data { Gds = gds, Carrier = carrier, AltCarrier = altCarrier });
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// If either carrier is missing, the title falls back to the generic "stored fare"
			// wording, and the Gds value is not used.
			return data?.Carrier == null || data.AltCarrier == null
					? $"New stored fare will be created due to use of Alternative Issuing Carrier."
					: $"New {GdsSession.PqName(data.Gds)} will be created due to use of Alternative Issuing Carrier '{data.AltCarrier}' instead of '{data.Carrier}'.";
		}
	}
}
