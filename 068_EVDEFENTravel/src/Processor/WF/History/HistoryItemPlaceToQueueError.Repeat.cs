/*
 * Records a warning when a reservation could not be placed on a queue. The entry keeps the PCC,
 * the queue number, the category and the error text. The title shows the target as
 * Pcc/QueueNo:Category, and the details return the raw error string.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History;

public class HistoryItemPlaceToQueueError : HistoryItemBase
{
	const int Id = 3137;
	const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemPlaceToQueueError()
		: base(Id, ItemClass)
	{ }

	/// <summary>
	/// Any IExternalSessionDescriptor is accepted here, not only a GdsSession.
	/// </summary>
	public static void Record(DataContext context, IExternalSessionDescriptor gdsSession, string title, string pcc, int queueNo, string category, string error)
	{
		FastRecord(context, Id, ItemClass, gdsSession, new Data
		{
			Title = title,
			Pcc = pcc,
			QueueNo = queueNo,
			Category = category,
			Error = error,
		});
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// With Pcc "ABC1", QueueNo 5 and Category "2", the title reads "Cannot place reservation
		// to queue ABC1/5:2.".
		return data == null ? "Cannot place reservation to queue." : $"Cannot place reservation to queue {data.Pcc}/{data.QueueNo}:{data.Category}.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		// Returns null when no data is read or when no error text was stored.
		return GetData<Data>(historyEvent)?.Error;
	}

	public class Data
	{
		public string Title { get; set; }
		public string Pcc { get; set; }
		public int QueueNo { get; set; }
		public string Category { get; set; }
		public string Error { get; set; }
	}
}
