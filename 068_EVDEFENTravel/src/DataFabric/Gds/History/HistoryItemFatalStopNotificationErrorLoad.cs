/*
 * Records and displays an error-class history event for a reservation that could not be loaded.
 * The error text is stored in Data through either the blocking or the async recorder and is shown
 * back as the details under a fixed title.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFatalStopNotificationErrorLoad : HistoryItemBase
	{
		/// <summary>
		/// This constant is shared by the base constructor and by both record calls.
		/// </summary>
		private const int Id = 4222;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemFatalStopNotificationErrorLoad()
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
			return "Cannot load reservation.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// Gives null details when the event carries no readable Data.
			return r?.Error;
		}

		public static void Record(DataContext context, GdsSession gdsSession, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data { Error = error });
		}
	}
}
