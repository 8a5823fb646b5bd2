/*
 * Logs a Warning that the default PCC cannot be used to store the fare because it is not listed,
 * while another PCC is recorded as non-ticketing. Both record methods store the GDS type, that PCC
 * and the rejected default PCC in Data. ShowTitle names only the rejected PCC. ShowDetails
 * explains the rejection using both PCCs.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeRejectDefault : HistoryItemBase
{
	private const int Id = 4064;
	/// <summary>
	/// Warning rather than Info, matching the base constructor call below.
	/// </summary>
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemGetPriceStoreOfficeRejectDefault() : base(Id,
		WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.NotSpecified)
	{
	}

	/// <summary>
	/// pcc is nullable here. A null value interpolates as empty text, so the details would show ''.
	/// </summary>
	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string rejectedPcc, string? pcc, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc,
			RejectedPcc = rejectedPcc,
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// Only RejectedPcc appears in the title; the other PCC is left for the details.
		return $"Default {GdsSession.PccName(data.Gds)} {data.RejectedPcc} cannot be used to store fare.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// The \n splits the text into two lines: which PCC is non-ticketing, then why the default
		// one is refused.
		return $"{GdsSession.PccName(data.Gds)} '{data.Pcc}' is a non-ticketing {GdsSession.PccName(data.Gds)}.\nBut default {GdsSession.PccName(data.Gds)} {data.RejectedPcc} cannot be used to create {GdsSession.PqName(data.Gds)}, since it is not listed.";
	}

	/// <summary>
	/// Pcc is the non-ticketing office and RejectedPcc is the default office that was turned down.
	/// </summary>
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public string? Pcc { get; set; }
		public string? RejectedPcc { get; set; }
	}

	/// <summary>
	/// Unlike RecordAsync, this overload takes a non-nullable pcc. The argument order (rejected
	/// first) is the same.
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
