/*
 * Records an Error-class history entry when committing changes to the GDS fails. It stores the
 * session's last command error, shows a fixed title, and returns the stored error as details, or
 * null when the payload is missing.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemEnterContactInfoCommitError() : HistoryItemBase(Id, ItemClass){
	private const int Id = 5167;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public class Data
	{
		public string Error { get; set; }
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
	{
		// LastCommandError is copied into Data at this call, so the entry keeps the value the
		// session holds at the moment of recording.
		return RecordAsync(context, Id, ItemClass, gdsSession, new Data{Error = gdsSession.LastCommandError}, ct);
	}


	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Cannot commit changes to GDS.";
	}


	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		return data?.Error;
	}
}
