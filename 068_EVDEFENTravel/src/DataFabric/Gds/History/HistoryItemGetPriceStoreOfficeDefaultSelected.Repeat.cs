/*
 * Records the choice of a default office for price creation when the current office does not
 * ticket. Record stores the GDS type, the current office and the default office. The title and
 * details turn the GDS type into labels through PccName and PqName, so the wording follows the
 * GDS. Both return null when no payload can be read.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeDefaultSelected : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public string DefaultPcc { get; set; }
	}

	const int Id = 4065;

	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Analysis;

	public HistoryItemGetPriceStoreOfficeDefaultSelected()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	/// <summary>
	/// defaultPcc comes before pcc in the parameters, the reverse of their order in Data; callers
	/// must keep that order.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string defaultPcc, string pcc)
		=> FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				DefaultPcc = defaultPcc
			});

	public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return (data == null) ? null
			: $"Default {GdsSession.PccName(data.Gds)} will be used for {GdsSession.PqName(data.Gds)} creation.";
	}

	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// For example, with Pcc "X1" and DefaultPcc "Y2", the text names 'Y2' as the office to be
		// used because X1 is non-ticketing.
		return (data == null) ? null
			: $"{GdsSession.PccName(data.Gds)} '{data.DefaultPcc}' will be used for {GdsSession.PqName(data.Gds)} creation as {data.Pcc} is a non-ticketing {GdsSession.PccName(data.Gds)}.";
	}
}
