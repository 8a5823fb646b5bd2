/*
 * Records a warning that ticket issuing hit an unrecoverable error, from either a plain message or
 * an exception. Both overloads use RecordAsync rather than FastRecordAsync and return the created
 * HistoryEvent, so the caller gets the stored entry back. The details show the stored error text.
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
	public class HistoryItemIssueTicketStepError : HistoryItemStepBase
	{
		private const int Id = 3089;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public class Data : DataBase
		{
			public string Error { get; set; }
		}

		public HistoryItemIssueTicketStepError()
			: base(Id, ItemClass)
		{
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, string error,
			CancellationToken ct = default(CancellationToken))
		{
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Error = error
			}, ct);
		}
		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, StepGdsIssueTickets step, System.Exception ex,
			CancellationToken ct = default(CancellationToken))
		{
			// The session's last GDS command error is appended only when it is not blank, for
			// example "Timeout" plus "CMD REJECTED" becomes "Timeout: CMD REJECTED".
			return RecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Error = string.IsNullOrWhiteSpace(gdsSession.LastCommandError) ? ex.Message : $"{ex.Message}: {gdsSession.LastCommandError}"
			}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "An unrecoverable error has occurred during ticketing.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// The details are the raw stored error, or null when there is no payload.
			return data?.Error;
		}
	}
}
