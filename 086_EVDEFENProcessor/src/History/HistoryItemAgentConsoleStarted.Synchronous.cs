/*
 * Handler for history number 1300 in the environment-info class. It records a user starting
 * processing of a PNR, with its GDS and user name, and builds the title from that data.
 */
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History;

public class HistoryItemAgentConsoleStarted : HistoryItemBase
{
	private const int Id = 1300;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.EnvironmentInfo;

	public HistoryItemAgentConsoleStarted() : base(Id, ItemClass)
	{
	}

	public static void Record(DataContext context, GdsEnum gds, string pnr, string userName)
	{
		FastRecord(context, Id, ItemClass, null, new Data() { Gds = gds, Pnr = pnr, UserName = userName });
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// A missing or unreadable payload gives a generic title instead of failing.
		if (data == null)
			return "User initiated processing of PNR.";
		return $"User '{data.UserName}' initiated processing of PNR {data.Pnr} ({data.Gds} GDS)";
	}

	public class Data
	{
		public required GdsEnum Gds { get; set; }
		public required string Pnr { get; set; }
		public required string UserName { get; set; }
	}
}
