/*
 * Records an Error-class history event that captures the session's last command error when it is
 * recorded, then shows that text as the event's details under a fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreHxSegmentNoAnswer : HistoryItemBase
{
	private const int Id = 13007;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemRestoreHxSegmentNoAnswer() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// LastCommandError is read while Data is built, so it must already hold the failing command's
	/// error; a null gdsSession throws before anything is recorded.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default)
		=> RecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Error = gdsSession.LastCommandError
		}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Error on HX segment status recover";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		// When no Data comes back, the null-conditional access makes the details null instead of
		// throwing.
		var data = GetData<Data>(historyEvent);
		return data?.Error;
	}

	public class Data
	{
		public string Error { get; set; }
	}
}
