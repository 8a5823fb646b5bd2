/*
 * Records an error-class history entry when a PNR could not be placed on a queue. It stores the
 * PCC, queue number, queue category and the exception object itself, but not the session's GDS
 * type. RecordAsync and Record share the base fast recording path, and ShowDetails shows only the
 * exception message.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History
{
	public class HistoryItemFatalStopNotificationError : HistoryItemBase
	{
		const int Id = (int)HistoryItemCodeEnum.FatalStopNotificationError;
		const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		#region Construction

		public HistoryItemFatalStopNotificationError()
		: base(Id, ItemClass)
		{

		}
		#endregion // Construction

		#region Public, static methods
		public static Task RecordAsync(DataContext context, GdsSession gdsSession, string pcc, int queueNumber, string queueCategoryId, Exception ex, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Pcc = pcc,
				QueueNumber = queueNumber,
				QueueCategoryId = queueCategoryId,
				Exception = ex
			}, ct: ct);
		}
		#endregion // Public, static methods

		#region HistoryItemBase methods

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// An unreadable payload gives the generic title without queue details.
			if (data == null)
			{
				return "Cannot place PNR to queue.";
			}

			// Example: Pcc "AB12", queue 5 and category "3" give "Cannot place PNR to queue
			// AB12/5:3.".
			return $"Cannot place PNR to queue {data.Pcc}/{data.QueueNumber}:{data.QueueCategoryId}.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);

			// Null when the payload cannot be read.
			return data?.Exception.Message;
		}
		#endregion // HistoryItemBase methods

		#region Available properties

		public class Data
		{
			public string Pcc
			{
				get;
				set;
			}
			public int QueueNumber
			{
				get;
				set;
			}
			public string QueueCategoryId
			{
				get;
				set;
			}
			/// <summary>
			/// The whole Exception is kept in the payload, and only its Message is shown by
			/// ShowDetails.
			/// </summary>
			public Exception Exception
			{
				get;
				set;
			}
		}
		#endregion // Available properties

		public static void Record(DataContext context, GdsSession gdsSession, string pcc, int queueNumber, string queueCategoryId, System.Exception ex)
		{
			FastRecord(context, Id, ItemClass, gdsSession,
				new Data
				{
					Pcc = pcc,
					QueueNumber = queueNumber,
					QueueCategoryId = queueCategoryId,
					Exception = ex
				});
		}
	}
}
