/*
 * Logs a Warning when a PCC has a setting to issue tickets in another, explicit ticketing PCC, but
 * that ticketing PCC is not listed and so cannot be used to store the fare. Both record methods
 * store the GDS type, the PCC that owns the setting, and the rejected ticketing PCC. ShowTitle
 * names the rejected PCC. ShowDetails gives a three-line explanation, including what must be added
 * to the list to use the PCC.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeRejectSettings : HistoryItemBase
{
	private const int Id = 4061;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemGetPriceStoreOfficeRejectSettings() : base(Id,
		WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.NotSpecified)
	{
	}

	/// <summary>
	/// rejectedPcc is the ticketing office named by pcc's setting. Swapping the two arguments would
	/// swap the offices in every rendered sentence.
	/// </summary>
	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string rejectedPcc, string pcc, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc,
			RejectedPcc = rejectedPcc
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// Only the rejected ticketing PCC is named here.
		return $"It is not possible to use an explicit ticketing {GdsSession.PccName(data.Gds)} {data.RejectedPcc} to store the fare.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// Three lines separated by \n: the setting, the reason it fails, and the remedy. For Pcc
		// "A" and RejectedPcc "B", the last line says B must be added to the list before A can be
		// used.
		return $"{GdsSession.PccName(data.Gds)} {data.Pcc} has a setting to issue tickets in {GdsSession.PccName(data.Gds)} {data.RejectedPcc}.\nBut {GdsSession.PccName(data.Gds)} {data.RejectedPcc} is not listed.\nIf you want to use {GdsSession.PccName(data.Gds)} {data.Pcc}, then {GdsSession.PccName(data.Gds)} {data.RejectedPcc} must also be added to the list of {GdsSession.PccName(data.Gds)}s.";
	}

	/// <summary>
	/// Pcc owns the ticketing setting; RejectedPcc is the office that setting points to.
	/// </summary>
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public string? Pcc { get; set; }
		public string? RejectedPcc { get; set; }
	}

	/// <summary>
	/// Same argument order as RecordAsync: rejected PCC first, then the owning PCC.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string rejectedPcc, string pcc)
	  => FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				RejectedPcc = rejectedPcc,
			});
}
