/*
 * Records a warning that a reservation could not be placed on a queue, storing the queue's PCC,
 * number and category along with the error text. ShowTitle names the queue as
 * Pcc/QueueNo:Category; for example, PCC "AB1", queue 5 and category "2" give "AB1/5:2".
 * ShowDetails returns the raw error, or null.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemPlaceToQueueError : HistoryItemBase
{
	private const int Id = 3137;

	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemPlaceToQueueError()
		: base(Id, WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.None)
	{
	}

	/// <summary>
	/// This method accepts any IExternalSessionDescriptor, not only a GdsSession.
	/// </summary>
	public static Task RecordAsync(DataContext context, IExternalSessionDescriptor gdsSession, string title, string pcc, int queueNo, string category, string error, CancellationToken ct)
	{
		return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Warning, gdsSession, new Data
		{
			Title = title,
			Pcc = pcc,
			QueueNo = queueNo,
			Category = category,
			Error = error
		}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		if (data != null)
		{
			return $"Cannot place reservation to queue {data.Pcc}/{data.QueueNo}:{data.Category}.";
		}
		return "Cannot place reservation to queue.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		return GetData<Data>(historyEvent)?.Error;
	}

	public class Data
	{
		public string? Title { get; set; }

		public string? Pcc { get; set; }

		public int QueueNo { get; set; }

		public string? Category { get; set; }

		public string? Error { get; set; }
	}
}
