/*
 * Records and displays an error-class history event for a failure to ignore current session
 * changes and reread the reservation before reporting an error. Both record methods wrap the error
 * text in Data and pass it, with the session, to the base recorder, and the display methods read
 * that Data back.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFatalStopNotificationErrorIgnoreReread : HistoryItemBase
	{
		/// <summary>
		/// The same constant is used for the base constructor and for each record call, which keeps
		/// the recorded and displayed item under one identifier.
		/// </summary>
		private const int Id = 4221;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemFatalStopNotificationErrorIgnoreReread()
		: base(Id, ItemClass)
		{ }

		public class Data
		{
			public string Error { get; set; } = default!;
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string error, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Error = error }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot ignore current session changes and reread reservation before reporting an error.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// The null-conditional access returns null details when GetData yields no Data,
			// instead of throwing.
			return r?.Error;
		}

		public static void Record(DataContext context, GdsSession gdsSession, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data { Error = error });
		}
	}
}
