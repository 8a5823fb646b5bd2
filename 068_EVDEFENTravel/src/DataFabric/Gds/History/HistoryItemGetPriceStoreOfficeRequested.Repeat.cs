/*
 * Records that an explicitly specified office will be used to create the price record. Record
 * stores the GDS type and office through FastRecord. ShowTitle builds the sentence with
 * GDS-specific labels, and ShowDetails always returns null.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeRequested : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
	}

	const int Id = 4060;

	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Analysis;

	public HistoryItemGetPriceStoreOfficeRequested()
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
		// The office is printed unquoted, and the reason given is that it was explicitly
		// specified.
		return (data == null) ? null
			: $"{GdsSession.PccName(data.Gds)} {data.Pcc} will be used to create the {GdsSession.PqName(data.Gds)} since it is explicitly specified.";
	}

	/// <summary>
	/// No details; the title holds everything stored.
	/// </summary>
	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent) => null;
}
