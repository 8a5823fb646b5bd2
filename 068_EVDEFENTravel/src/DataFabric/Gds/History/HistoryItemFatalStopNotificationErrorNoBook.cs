/*
 * Records an error-class history event for a reservation that could not be taken from the state
 * context, with no session and no payload; only a fixed title is shown.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFatalStopNotificationErrorNoBook : HistoryItemBase
	{
		private const int Id = 4226;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemFatalStopNotificationErrorNoBook()
		: base(Id, ItemClass)
		{ }

		public static Task RecordAsync(DataContext context, CancellationToken ct = default)
		{
			// Passes null for both the session and the data, and this class overrides no details
			// view, so only the title is displayed.
			return FastRecordAsync(context, Id, ItemClass, null, null, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot get reservation from state context.";
		}

		public static void Record(DataContext context)
		{
			FastRecord(context, Id, ItemClass, null, null);
		}
	}
}
