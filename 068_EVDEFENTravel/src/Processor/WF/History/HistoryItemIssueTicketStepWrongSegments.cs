/*
 * Logs a debug entry listing reservation segments judged unacceptable for ticket issuing. The
 * title chooses singular wording only when exactly one segment is stored. The details print one
 * line per segment and flag any segment without a usable supplier reference.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemIssueTicketStepWrongSegments : HistoryItemStepBase
	{
		private const int Id = 3084;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

		public class Data : DataBase
		{
			public GdsFlightSegment[] Segments { get; set; }
		}

		public HistoryItemIssueTicketStepWrongSegments()
			: base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsSession gdsSession, Step step, GdsFlightSegment[] segments, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Segments = segments
			}, ct);
		}
		
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// A null payload, null array or any count other than one gives the plural wording.
			return data?.Segments?.Length == 1 ?
				"Reservation has unacceptable segment:" :
				"Reservation has unacceptable segments:";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			StringBuilder sb = new StringBuilder();
			if (data?.Segments != null)
			{
				foreach (GdsFlightSegment f in data.Segments)
				{
					// A newline is added before every segment except the first, so the text has no
					// trailing line break.
					if (sb.Length > 0)
						sb.AppendLine();
					sb.Append(f.ToString());
					// A blank reference and the literal "PENDING" are both reported as having no
					// supplier reference.
					if (string.IsNullOrWhiteSpace(f.SupplierRef) || f.SupplierRef == "PENDING")
						sb.Append(" - No supplier reference");
				}

			}
			// With no segments the result is an empty string rather than null.
			return sb.ToString();
		}
	}
}
