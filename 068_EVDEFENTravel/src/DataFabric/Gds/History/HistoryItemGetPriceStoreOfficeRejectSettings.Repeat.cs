/*
 * Records, as an error, that an explicit ticketing office set on the current office cannot hold
 * the fare because it is not listed. Record stores the GDS type, the current office and the
 * rejected ticketing office. The title names the rejected office. The details explain the setting
 * and what must be added.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeRejectSettings : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public string RejectedPcc { get; set; }
	}

	const int Id = 4061;
	/// <summary>
	/// Error classification; the accepted counterpart of this case is the UseTicketing entry with
	/// Analysis classification.
	/// </summary>
	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

	public HistoryItemGetPriceStoreOfficeRejectSettings()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	/// <summary>
	/// rejectedPcc precedes pcc in the parameters, the reverse of Data's order.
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
		return (data == null) ? null : $"It is not possible to use an explicit ticketing {GdsSession.PccName(data.Gds)} {data.RejectedPcc} to store the fare.";
	}

	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// For example, with Pcc "X1" and RejectedPcc "Y2", the details produce three lines. They
		// say X1 sends tickets to Y2, Y2 is not listed, and Y2 must be added to the list if X1 is
		// to be used.
		return (data == null) ? null : $"{GdsSession.PccName(data.Gds)} {data.Pcc} has a setting to issue tickets in {GdsSession.PccName(data.Gds)} {data.RejectedPcc}.\nBut {GdsSession.PccName(data.Gds)} {data.RejectedPcc} is not listed.\nIf you want to use {GdsSession.PccName(data.Gds)} {data.Pcc}, then {GdsSession.PccName(data.Gds)} {data.RejectedPcc} must also be added to the list of {GdsSession.PccName(data.Gds)}s.";
	}
}
