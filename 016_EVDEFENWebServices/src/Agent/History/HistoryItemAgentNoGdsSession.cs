/*
 * Records and shows an Error history event for an agent action that ran without a GDS session. The
 * event data holds only the action title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Web.Services.Agent.History;

public class HistoryItemAgentNoGdsSession : HistoryItemBase {
	private const int Id = 17000;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemAgentNoGdsSession() : base(Id, ItemClass) { }

	public static Task<HistoryEvent> RecordAsync(DataContext context, string actionTitle, CancellationToken ct = default) {
		return RecordAsync(context, Id, ItemClass, null, new Data {
			Title = actionTitle,
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);

		// Missing data leaves empty quotes in place of the action name.
		return $"No GDS session when running the \"{data?.Title}\" action";
	}

	public class Data {
		/// <summary>
		/// Not marked required, so Data can be created without a title.
		/// </summary>
		public string Title { get; set; }
	}

}
