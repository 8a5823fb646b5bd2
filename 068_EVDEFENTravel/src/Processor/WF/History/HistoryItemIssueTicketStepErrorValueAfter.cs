/*
 * Records a warning that the booking value could not be read after ticketing, tied to the step id.
 * It returns the created HistoryEvent to the caller and shows the stored error text as its
 * details.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemIssueTicketStepErrorValueAfter : HistoryItemStepBase
	{
		private const int Id = 3088;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public class Data : DataBase
		{
			public string Error { get; set; }
		}

		public HistoryItemIssueTicketStepErrorValueAfter()
			: base(Id, ItemClass)
		{
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, string error,
			CancellationToken ct = default(CancellationToken))
		{
			// This uses RecordAsync, not FastRecordAsync, so the awaited result is the stored
			// event itself.
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Error = error
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Cannot get actual booking value after ticketing.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			return data?.Error;
		}
	}
}
