/*
 * Records that the office given in the payload will be used to create the price record. Record
 * stores the GDS type and the office. ShowTitle builds a GDS-specific sentence with PccName and
 * PqName. No details override appears here.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeFirstSelected : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
	}

	const int Id = 4066;

	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Analysis;

	public HistoryItemGetPriceStoreOfficeFirstSelected()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	/// <summary>
	/// Only the chosen office is stored; no alternative office is kept.
	/// </summary>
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
		// No payload gives a null title, not fallback text.
		return (data == null) ? null
			: $"{GdsSession.PccName(data.Gds)} {data.Pcc} will be used for {GdsSession.PqName(data.Gds)} creation.";
	}
}
