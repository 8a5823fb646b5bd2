/*
 * Records and displays an info-class history event saying that a fatal stop notification was done
 * through a queue. Data keeps the PCC, queue number and queue category, and ShowTitle formats
 * them. There is no error text and no details override.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFatalStopNotificationOk : HistoryItemBase
	{
		private const int Id = 4224;

		/// <summary>
		/// This item uses Info, where the fatal-stop failure items above use Error.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemFatalStopNotificationOk()
		: base(Id, ItemClass)
		{ }

		public class Data
		{
			public string Pcc { get; set; } = default!;

			public int QueueNumber { get; set; }

			public string QueueCategoryId { get; set; } = default!;
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, int queueNumber, string queueCategoryId, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Pcc = pcc, QueueNumber = queueNumber, QueueCategoryId = queueCategoryId }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// Uses a generic title when GetData yields null.
			if (r == null) return "Fatal stop notification is done through queue.";
			// For Pcc "ABC", QueueNumber 12 and QueueCategoryId "3", the text ends "done through
			// queueABC/12:3."
			return $"Fatal stop notification is done through queue{r.Pcc}/{r.QueueNumber}:{r.QueueCategoryId}.";
		}

		/// <summary>
		/// Record history item on the moment in the stack.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session descriptor.</param>
		/// <param name="pcc">Pcc code.</param>
		/// <param name="queueNumber">Queue number.</param>
		/// <param name="queueCategoryId">Queue's category ID.</param>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, int queueNumber, string queueCategoryId)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
				{
					Pcc = pcc,
					QueueNumber = queueNumber,
					QueueCategoryId = queueCategoryId,
				});
		}
	}
}
