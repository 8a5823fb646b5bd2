/*
 * Records that an office's explicit ticketing office was chosen for price creation. Record stores
 * the GDS type, the current office and the ticketing office. The title names the ticketing office,
 * and the details explain which office's setting led to it. Both return null without a payload.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeUseTicketing : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public string TicketingPcc { get; set; }
	}

	const int Id = 4062;
	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Analysis;

	public HistoryItemGetPriceStoreOfficeUseTicketing()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	/// <summary>
	/// ticketingPcc is passed before pcc, unlike the field order in Data; callers must match this
	/// order.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string ticketingPcc, string pcc)
	  => FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				TicketingPcc = ticketingPcc,
			});

	public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return (data == null) ? null : $"Explicit ticketing {GdsSession.PccName(data.Gds)} {data.TicketingPcc} selected for {GdsSession.PqName(data.Gds)} creation.";
	}

	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// For example, with Pcc "X1" and TicketingPcc "Y2", the details say X1 issues tickets in
		// Y2. A second line says Y2 will be used for creation.
		return (data == null) ? null : $"{GdsSession.PccName(data.Gds)} {data.Pcc} has a setting to issue tickets in {GdsSession.PccName(data.Gds)} {data.TicketingPcc}.\nIt will be used for {GdsSession.PqName(data.Gds)} creation.";
	}
}
