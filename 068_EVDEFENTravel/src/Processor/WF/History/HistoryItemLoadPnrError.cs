/*
 * Records a debug entry that a reservation could not be loaded, storing a title, the reservation
 * code and the error text. Rendering names the code in the title when one was stored and shows the
 * error as details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemLoadPnrError : HistoryItemBase
	{
		private const int Id = 3135;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public class Data
		{
			public string Title { get; set; }
			public string Pnr { get; set; }
			public string Error { get; set; }
		}

		public HistoryItemLoadPnrError()
			: base(Id, ItemClass)
		{
		}

		/// <summary>
		/// The session parameter is the general external-session descriptor, so any session type
		/// that implements it can be recorded against, not only a GDS session.
		/// </summary>
		public static Task RecordAsync(DataContext context, WebLogBase.IExternalSessionDescriptor gdsSession, string title, string bookPnr, string error, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				Title = title,
				Pnr = bookPnr,
				Error = error
			}, ct);
		}
		
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// A missing payload or a null code gives the generic title without a code.
			return data?.Pnr == null ? 
				"Cannot load reservation." : 
				$"Cannot load reservation {data.Pnr}.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return data?.Error;
		}
	}
}
