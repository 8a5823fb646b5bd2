/*
 * Logs, as an Info event, that a PCC was explicitly specified and will therefore be used to create
 * the PQ. RecordAsync and Record both store the session's GDS type and the PCC in Data under the
 * fixed Id. ShowTitle rebuilds the sentence from that Data, and ShowDetails returns nothing.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeRequested : HistoryItemBase
{
	private const int Id = 4060;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGetPriceStoreOfficeRequested() : base(Id,
		WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.NotSpecified)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, CancellationToken ct)
	{
		// The base helper's task is returned as is, so the caller's await covers the write.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc
		}, ct);

	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// Returns null above if Data is unreadable. Here the stored GDS type selects the PCC and
		// PQ wording.
		return $"{GdsSession.PccName(data.Gds)} {data.Pcc} will be used to create the {GdsSession.PqName(data.Gds)} since it is explicitly specified.";
	}

	/// <summary>
	/// No details. The title alone carries the message.
	/// </summary>
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		return null;
	}


	/// <summary>
	/// Stored payload: the GDS type for wording and the explicitly given PCC.
	/// </summary>
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public string? Pcc { get; set; }
	}

	/// <summary>
	/// Blocking counterpart of RecordAsync with the same payload.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string pcc)
		=> FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
			});
}
