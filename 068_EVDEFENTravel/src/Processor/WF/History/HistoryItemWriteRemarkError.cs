using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// Entry recorded when the remark of an alternative fatal notification could not be written.
	/// The title is fixed and the error text goes into the details.
	/// </summary>
	public class HistoryItemWriteRemarkError : HistoryItemBase
	{
		// Number reserved in HistoryEventNumbers.HistoryItemWriteRemarkError.
		private const int Id = 3136;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public class Data
		{
			public string Title { get; set; }
			public string Error { get; set; }
		}

		public HistoryItemWriteRemarkError()
			: base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, WebLogBase.IExternalSessionDescriptor gdsSession, string title, string error, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Title = title,
				Error = error
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot write remark.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return data?.Error;
		}
	}
}
