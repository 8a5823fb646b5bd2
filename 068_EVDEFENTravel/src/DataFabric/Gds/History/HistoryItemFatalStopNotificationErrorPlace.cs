/*
 * Records and displays an error-class history event for a PNR that could not be placed on a queue.
 * Data keeps the PCC, queue number, queue category and error text. The title is built from the
 * queue fields and the details return the error, with generic text when no Data can be read.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFatalStopNotificationErrorPlace : HistoryItemBase
	{
		private const int Id = 4223;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemFatalStopNotificationErrorPlace()
		: base(Id, ItemClass)
		{ }

		/// <summary>
		/// This payload is handed to the recorder and read back by GetData; ShowTitle formats its
		/// first three fields and ShowDetails returns Error.
		/// </summary>
		public class Data
		{
			public string Pcc { get; set; } = default!;

			public int QueueNumber { get; set; }

			public string QueueCategoryId { get; set; } = default!;

			public string Error { get; set; } = default!;
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, int queueNumber, string queueCategoryId, string error, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Pcc = pcc, QueueNumber = queueNumber, QueueCategoryId = queueCategoryId, Error = error }, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			// Falls back to a title without queue coordinates when GetData yields null.
			if (r == null) return "Cannot place PNR to queue.";
			// For Pcc "ABC", QueueNumber 12 and QueueCategoryId "3", this gives "Cannot place PNR
			// to queue ABC/12:3."
			return $"Cannot place PNR to queue {r.Pcc}/{r.QueueNumber}:{r.QueueCategoryId}.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var r = GetData<Data>(historyEvent);
			return r?.Error;
		}

		/// <summary>
		/// Record history item on the moment in the stack.
		/// </summary>
		/// <param name="context">Database context.</param>
		/// <param name="gdsSession">GDS session descriptor.</param>
		/// <param name="pcc">Pcc code.</param>
		/// <param name="queueNumber">Queue number.</param>
		/// <param name="queueCategoryId">Queue's category ID.</param>
		/// <param name="error">Stop reason.</param>
		public static void Record(DataContext context, GdsSession gdsSession, string pcc, int queueNumber, string queueCategoryId, string error)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
				{
					Pcc = pcc,
					QueueNumber = queueNumber,
					QueueCategoryId = queueCategoryId,
					Error = error
				});
		}
	}
}
