/*
 * Records a debug entry that no GDS session could be obtained, storing a title and an error text.
 * The title is fixed and the details show the error.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemNoGdsSession : HistoryItemBase
	{
		private const int Id = 3133;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public class Data
		{
			public string Title { get; set; }
			public string Error { get; set; }
		}

		public HistoryItemNoGdsSession()
			: base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, string title, string error, CancellationToken ct)
		{
			// A null session is passed because none exists when this entry is written.
			return FastRecordAsync(context, Id, ItemClass, null, new Data
			{
				Title = title,
				Error = error
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot access GDS session.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return data?.Error;
		}
	}
}
