/*
 * Records that the reservation value for tomorrow could not be obtained, keeping the step id and
 * the error text, and shows that text as the event details. Although the title reads as a failure,
 * the event is filed under the Info class.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepTomorrowError : HistoryItemStepBase
	{
		private const int Id = 3029;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepTomorrowError()
			: base(Id, ItemClass) { }

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsEnum gds, string error, CancellationToken ct)
		{
			Data data = new Data { StepId = step.Id, Error = error };
			// The event is written through FastRecordAsync, so the caller gets a plain Task rather
			// than the recorded event.
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Value of reservation for tomorrow cannot be obtained.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Returns null when no data is attached.
			return data?.Error;
		}

		public class Data : DataBase
		{
			public string Error { get; set; }
		}
	}
}
