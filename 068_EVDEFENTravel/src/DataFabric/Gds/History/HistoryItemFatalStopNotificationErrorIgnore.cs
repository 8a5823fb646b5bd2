/*
 * Records and displays an error-class history event for a failure to ignore current session
 * changes before an error is reported. Record and RecordAsync wrap the error text in Data and pass
 * it, with the session, to the base recorder. ShowTitle returns fixed text, and ShowDetails reads
 * that Data back and returns its error string.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFatalStopNotificationErrorIgnore : HistoryItemBase
	{
		/// <summary>
		/// The same constant goes to the base constructor and to each record call, so the recorded
		/// item and its display share one identifier.
		/// </summary>
		private const int Id = 4220;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemFatalStopNotificationErrorIgnore()
		: base(Id, ItemClass)
		{ }

		public class Data
		{
			public string Error { get; set; } = default!;
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string error, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Error = error }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot ignore current session changes before reporting an error.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			return r.Error;
		}

		public static void Record(DataContext context, GdsSession gdsSession, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data { Error = error });
		}
	}
}
