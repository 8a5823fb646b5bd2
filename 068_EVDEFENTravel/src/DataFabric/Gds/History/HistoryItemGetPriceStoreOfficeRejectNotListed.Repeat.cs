/*
 * Records that a ticketing office will not be used to create the price record because it is not
 * listed. Record stores the GDS type and the office. The title names the office, or uses generic
 * text when there is no payload. The details add the reason.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeRejectNotListed : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
	}

	const int Id = 4075;
	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Analysis;

	public HistoryItemGetPriceStoreOfficeRejectNotListed()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string pcc)
	  => FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
			});

	public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Unlike most entries here, a missing payload still gives a fixed title rather than null.
		return (data == null) ? "Ticketing office will not be used to store fare."
			: $"{GdsSession.PccName(data.Gds)} {data.Pcc} will not be used to create {GdsSession.PqName(data.Gds)}.";
	}

	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// The text contains ", \n", so the line break follows a comma and a trailing space. The
		// plural label is PccName's result with "s" appended.
		return (data == null) ? null : $"Although {GdsSession.PccName(data.Gds)} {data.Pcc} is a ticketing {GdsSession.PccName(data.Gds)}, \nit is not listed in the list of {GdsSession.PccName(data.Gds)}s where {GdsSession.PqName(data.Gds)} is created.";
	}
}
