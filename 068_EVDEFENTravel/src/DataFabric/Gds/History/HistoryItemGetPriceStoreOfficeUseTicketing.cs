/*
 * Logs, as an Info event, that a PCC's setting names an explicit ticketing PCC, and that this
 * ticketing PCC is selected for PQ creation. Both record methods store the GDS type, the ticketing
 * PCC and the PCC that owns the setting. ShowTitle names only the ticketing PCC. ShowDetails links
 * the two PCCs in two lines.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeUseTicketing : HistoryItemBase
{
	private const int Id = 4062;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGetPriceStoreOfficeUseTicketing() : base(Id,
		WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.NotSpecified)
	{
	}

	/// <summary>
	/// ticketingPcc comes first and the nullable pcc second. A null pcc shows as empty text in the
	/// details.
	/// </summary>
	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string ticketingPcc, string? pcc, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc,
			TicketingPcc = ticketingPcc
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// Only TicketingPcc is named; the owning PCC appears in the details.
		return $"Explicit ticketing {GdsSession.PccName(data.Gds)} {data.TicketingPcc} selected for {GdsSession.PqName(data.Gds)} creation.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// The \n separates the setting from the outcome that the ticketing PCC will be used.
		return $"{GdsSession.PccName(data.Gds)} {data.Pcc} has a setting to issue tickets in {GdsSession.PccName(data.Gds)} {data.TicketingPcc}.\nIt will be used for {GdsSession.PqName(data.Gds)} creation.";
	}

	/// <summary>
	/// Pcc owns the setting and TicketingPcc is the office it points to.
	/// </summary>
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public string? Pcc { get; set; }
		public string? TicketingPcc { get; set; }
	}

	/// <summary>
	/// Blocking overload with the same argument order, but pcc is non-nullable here.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string ticketingPcc, string pcc)
	  => FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				TicketingPcc = ticketingPcc,
			});
}
