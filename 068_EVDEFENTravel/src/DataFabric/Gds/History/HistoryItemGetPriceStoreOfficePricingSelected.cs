/*
 * Logs, as an Info event, that a PCC was declared the ticketing PCC and will be used for PQ
 * creation. RecordAsync and Record both store the session's GDS type and the PCC in Data and pass
 * it to the base FastRecord helpers under the fixed Id. ShowTitle rebuilds the message from that
 * Data. ShowDetails deliberately returns nothing, so the whole message is in the title.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficePricingSelected : HistoryItemBase
{
	private const int Id = 4063;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGetPriceStoreOfficePricingSelected() : base(Id, 
		WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.NotSpecified)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, CancellationToken ct)
	{
		// The base helper's task is returned directly rather than awaited here.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc,
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// PccName is used twice: once as the noun before the quoted PCC and once after
		// "ticketing".
		return $"{GdsSession.PccName(data.Gds)} '{data.Pcc}' declared as ticketing {GdsSession.PccName(data.Gds)} and it will be used for {GdsSession.PqName(data.Gds)} creation.";
	}

	/// <summary>
	/// No details text. The title already holds the whole message.
	/// </summary>
	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		return null;
	}
	/// <summary>
	/// Stored payload. The GDS type picks the wording and the PCC is the office that was selected.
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
