/*
 * Records and displays an error-class history event for a GDS session that could not be accessed.
 * The record methods take no session argument and pass null in its place. They store only the
 * error text, which ShowDetails returns under a fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFatalStopNotificationErrorSession : HistoryItemBase
	{
		private const int Id = 4227;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemFatalStopNotificationErrorSession()
		: base(Id, ItemClass)
		{ }

		public class Data
		{
			public string Error { get; set; } = default!;
		}

		public static Task RecordAsync(DataContext context, string error, CancellationToken ct = default)
		{
			// Null goes where the other items pass a GDS session, because this method receives
			// none.
			return FastRecordAsync(context, Id, ItemClass, null, new Data { Error = error }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot access GDS session.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// Returns null when the event carries no readable Data.
			return r?.Error;
		}

		/// <summary>
		/// Record history item on the moment in the stack.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="error">Stop reason.</param>
		public static void Record(DataContext context, string error)
		{
			FastRecord(context, Id, ItemClass, null, new Data
				{
					Error = error
				});
		}
	}
}
