/*
 * Records and renders the history event marking that a GDS session was created. Record stores the
 * session's GDS type, which the title names. The details print the session id taken from the event
 * itself.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGdsSessionCreated : HistoryItemBase
{
	private const int Id = 4229;

	private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)255;

	public class Data
	{
		public GdsEnum Gds { get; set; }
	}

	public HistoryItemGdsSessionCreated()
		: base(Id, ItemClass, default(SpecialIndicatorEnum))
	{
	}

	public static void Record(DataContext context, GdsSession gdsSession)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Gds = gdsSession.GDSType
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data == null)
		{
			// When no payload can be read, the title names no GDS.
			return "GDS session is created.";
		}
		return $"{data.Gds} session is created.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		// Events without a session id give no details; creation shows no call counter, unlike the
		// closed and offline events.
		if (historyEvent?.GdsSessionId == null)
		{
			return null;
		}
		return "GDS session id: " + historyEvent.GdsSessionId;
	}
}
