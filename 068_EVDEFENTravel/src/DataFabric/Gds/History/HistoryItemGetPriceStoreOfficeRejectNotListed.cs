/*
 * Logs, as an Info event, that a ticketing PCC will not be used for PQ creation because it is
 * missing from the list of PCCs where PQs are created. Both record methods store the GDS type and
 * the PCC in Data. ShowTitle and ShowDetails turn that Data into a short title and a two-line
 * explanation.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeRejectNotListed : HistoryItemBase
{
	private const int Id = 4075;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGetPriceStoreOfficeRejectNotListed() : base(Id,
		WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.NotSpecified)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, CancellationToken ct)
	{
		// Only the GDS type and the PCC are stored; the session itself is passed to the base
		// helper separately.
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Unlike most sibling items, this one falls back to a generic sentence when Data cannot be
		// read, so the event still shows a title.
		if (data == null)
			return "Ticketing office will not be used to store fare.";
		return $"{GdsSession.PccName(data.Gds)} {data.Pcc} will not be used to create {GdsSession.PqName(data.Gds)}.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		// The \n puts the "not listed" reason on its own line. PccName is also pluralised with a
		// trailing "s".
		return $"Although {GdsSession.PccName(data.Gds)} {data.Pcc} is a ticketing {GdsSession.PccName(data.Gds)}, \nit is not listed in the list of {GdsSession.PccName(data.Gds)}s where {GdsSession.PqName(data.Gds)} is created.";
	}

	/// <summary>
	/// Stored payload read back by both display methods.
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
