/*
 * Records and renders the history event marking that a GDS session was closed. Record stores only
 * the session's GDS type as payload. The title names that GDS. The details come from the event's
 * own session id and final call counter, not from the payload.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemGdsSessionClosed : HistoryItemBase
{
	private const int Id = 4228;

	private const WorkHistoryItemClassEnum ItemClass = (WorkHistoryItemClassEnum)255;

	public class Data
	{
		public GdsEnum Gds { get; set; }
	}

	public HistoryItemGdsSessionClosed()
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
			// A missing payload still yields a generic title rather than null.
			return "GDS session is closed.";
		}
		return $"{data.Gds} session is closed.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		// Without a session id on the event there is nothing to report, so the details are null.
		if (historyEvent?.GdsSessionId == null)
		{
			return null;
		}
		// The end call counter is printed as stored on the event and shows how many calls the
		// session made by the time it closed.
		return $"GDS session id: {historyEvent.GdsSessionId}\nFinal call counter: {historyEvent.GdsSessionCallCounterEnd}";
	}
}
