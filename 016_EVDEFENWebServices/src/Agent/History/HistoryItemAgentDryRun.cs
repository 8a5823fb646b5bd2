/*
 * Records and displays a history event noting that an agent action is running in read-only mode.
 * RecordAsync stores the action title and two dry-run flags as the event's data, and ShowTitle and
 * ShowDetails read that data back to build their text.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Web.Services.Agent.History;

public class HistoryItemAgentDryRun : HistoryItemBase {
	private const int Id = 17002;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	public HistoryItemAgentDryRun() : base(Id, ItemClass) { }

	public static Task<HistoryEvent> RecordAsync(DataContext context, string actionTitle, bool contextDryRun, bool gdsGlobalDryRun, CancellationToken ct = default) {
		return RecordAsync(context, Id, ItemClass, null, new Data {
			Title = actionTitle,
			ContextDryRun = contextDryRun,
			GdsGlobalDryRun = gdsGlobalDryRun
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// Null data prints empty quotes where the action name goes.
		return $"The \"{data?.Title}\" action is running in read-only mode. No changes will be made to the PNR.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// Events without readable data show no details. Otherwise it shows two lines, so flags
		// true and false give "Data Context Read-Only mode: True" then "GDS Global Read-only mode:
		// False".
		if (data == null)
			return null;
		else
			return $"Data Context Read-Only mode: {data.ContextDryRun}\n" +
			  $"GDS Global Read-only mode: {data.GdsGlobalDryRun}";
	}

	public class Data {
		public required string Title { get; set; }
		public bool ContextDryRun { get; set; }
		public bool GdsGlobalDryRun { get; set; }
	}

}
