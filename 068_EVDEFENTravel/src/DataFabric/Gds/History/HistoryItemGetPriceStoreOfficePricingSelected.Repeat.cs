/*
 * Records that an office declared as ticketing is selected for price creation. Record stores the
 * GDS type and office through FastRecord. ShowTitle reports the selection with GDS-specific
 * labels, and ShowDetails always returns null.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficePricingSelected : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
	}

	const int Id = 4063;

	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Analysis;

	public HistoryItemGetPriceStoreOfficePricingSelected()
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
		// The office label from PccName appears twice, once before the quoted office and once
		// after "ticketing".
		return (data == null) ? null
			: $"{GdsSession.PccName(data.Gds)} '{data.Pcc}' declared as ticketing {GdsSession.PccName(data.Gds)} and it will be used for {GdsSession.PqName(data.Gds)} creation.";
	}

	/// <summary>
	/// The title already carries all the stored facts, so no details are returned.
	/// </summary>
	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent) => null;
}
