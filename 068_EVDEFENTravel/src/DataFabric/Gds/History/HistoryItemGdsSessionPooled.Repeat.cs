/*
 * Records and displays a history entry saying a GDS session was put into the pool. Record passes
 * the session and its GDS type to FastRecord. The title uses the stored GDS type, or generic text
 * if there is no payload. The details read the event's own session fields.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGdsSessionPooled : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
	}

	const int Id = 4236;
	/// <summary>
	/// Disabled classification, shared by Record and the constructor.
	/// </summary>
	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Disabled;

	public HistoryItemGdsSessionPooled()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	public static void Record(BrivoLio.DataContext context, GdsSession gdsSession)
		=> FastRecord(context, Id, ItemClass, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType
			});

	public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return data == null ? "GDS session is pooled." : $"{data.Gds} session is pooled.";
	}

	/// <summary>
	/// Reads GdsSessionId and GdsSessionCallCounterEnd straight from the event, not from the
	/// payload, so details can appear without stored data. A null event or a missing session id
	/// gives no details.
	/// </summary>
	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	 => (historyEvent?.GdsSessionId == null) ? null
		: $"GDS session id: {historyEvent.GdsSessionId}\nFinal call counter: {historyEvent.GdsSessionCallCounterEnd}";
}
