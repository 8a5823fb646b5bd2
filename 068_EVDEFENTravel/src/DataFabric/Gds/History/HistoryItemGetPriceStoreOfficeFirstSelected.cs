/*
 * Writes a history event naming the PCC that will be used for PQ creation, and later turns that
 * stored event back into a one-line title. Both RecordAsync and Record put the session's GDS type
 * and the given PCC into Data. They hand that Data, the fixed Id and the Info class to the base
 * FastRecord helpers. ShowTitle reads the same Data back through GetData, and this class adds no
 * details text of its own.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGetPriceStoreOfficeFirstSelected : HistoryItemBase
{
	/// <summary>
	/// The id of the base constructor and of the events RecordAsync writes.
	/// </summary>
	private const int Id = 4066;

	/// <summary>
	/// Matches the Info class given to the base constructor, so written events carry the same class
	/// the item is registered with.
	/// </summary>
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemGetPriceStoreOfficeFirstSelected() : base(Id, 
		WorkHistoryItemClassEnum.Info, SpecialIndicatorEnum.NotSpecified)
	{
	}

	public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Pcc = pcc,
		}, ct);
	}

	/// <summary>
	/// Returns null when the event has no readable Data. Otherwise GdsSession.PccName and PqName
	/// supply the GDS-specific words around the stored PCC.
	/// </summary>
	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;
		return $"{GdsSession.PccName(data.Gds)} {data.Pcc} will be used for {GdsSession.PqName(data.Gds)} creation.";
	}

	/// <summary>
	/// This payload is stored with the event. Gds is kept in it so the title can choose its wording
	/// later without a live session.
	/// </summary>
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public string? Pcc { get; set; }
	}

	/// <summary>
	/// Blocking counterpart of RecordAsync that builds the same payload.
	/// </summary>
	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, string pcc)
		=> FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Pcc = pcc,
			});
}
