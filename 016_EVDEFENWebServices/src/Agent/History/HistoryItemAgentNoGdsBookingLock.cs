/*
 * Records and shows an Error history event for an agent action that could not get the PNR lock.
 * The event data holds only the action title, which ShowTitle quotes.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Web.Services.Agent.History;

public class HistoryItemAgentNoGdsBookingLock : HistoryItemBase {
	private const int Id = 17001;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemAgentNoGdsBookingLock() : base(Id, ItemClass) { }

	public static Task<HistoryEvent> RecordAsync(DataContext context, string actionTitle, CancellationToken ct = default) {
		return RecordAsync(context, Id, ItemClass, null, new Data {
			Title = actionTitle,
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// Missing data leaves empty quotes where the action name goes.
		return $"Failed to acquire PNR lock when attempting to execute the \"{data?.Title}\" action on the processed PNR.";
	}

	public class Data {
		/// <summary>
		/// Marked required, so every initializer must set Title, as RecordAsync does.
		/// </summary>
		public required string Title { get; set; }
	}

}
