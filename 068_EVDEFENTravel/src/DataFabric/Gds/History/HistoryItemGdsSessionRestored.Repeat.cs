/*
 * Records and displays a history entry saying a pooled GDS session was restored. Record stores the
 * session's GDS type through FastRecord. The title names that type, falling back to generic
 * wording when no payload can be read. The details show the session id taken from the event
 * itself.
 */
namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGdsSessionRestored : EVDEFEN.Processor.History.HistoryItemBase
{
	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
	}

	const int Id = 4235;
	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Disabled;

	public HistoryItemGdsSessionRestored()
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

		return data == null ? "GDS session is restored from pool." : $"{data.Gds} session is restored from pool.";
	}

	/// <summary>
	/// Unlike the pooled entry, only the session id is shown here, with no call counter. A null
	/// event or a missing id yields null.
	/// </summary>
	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	 => (historyEvent?.GdsSessionId == null) ? null
		: $"GDS session id: {historyEvent.GdsSessionId}";
}
