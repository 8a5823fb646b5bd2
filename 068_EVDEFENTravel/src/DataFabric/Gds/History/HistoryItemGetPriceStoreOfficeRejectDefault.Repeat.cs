/*
 * Records, as an error, that the default office cannot hold the fare because it is not listed.
 * Record stores the GDS type, the current office and the rejected default. The title names the
 * rejected office. The details explain that the current office is non-ticketing and the default is
 * unlisted. Both return null without payload.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeRejectDefault : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public string RejectedPcc { get; set; }
	}

	const int Id = 4064;
	/// <summary>
	/// Error classification, unlike the Analysis entries that report a successful office choice.
	/// </summary>
	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

	public HistoryItemGetPriceStoreOfficeRejectDefault()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	/// <summary>
	/// rejectedPcc comes before pcc here, while Data declares Pcc first; swapping them would swap
	/// the offices in the text.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string rejectedPcc, string pcc)
	  => FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				RejectedPcc = rejectedPcc,
			});

	public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		return (data == null) ? null : $"Default {GdsSession.PccName(data.Gds)} {data.RejectedPcc} cannot be used to store fare.";
	}

	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// For example, with Pcc "X1" and RejectedPcc "Y2", the first line says X1 is non-ticketing
		// and the second says Y2 is not listed. The two lines are split by "\n".
		return (data == null) ? null : $"{GdsSession.PccName(data.Gds)} '{data.Pcc}' is a non-ticketing {GdsSession.PccName(data.Gds)}.\nBut default {GdsSession.PccName(data.Gds)} {data.RejectedPcc} cannot be used to create {GdsSession.PqName(data.Gds)}, since it is not listed.";
	}
}
