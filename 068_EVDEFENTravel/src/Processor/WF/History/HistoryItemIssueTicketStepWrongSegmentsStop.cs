/*
 * Records a warning that ticket issuing was stopped by unacceptable reservation segments. It
 * stores the step id and the offending segments. It supplies a short error label for summaries, a
 * title worded by segment count, and a per-segment detail list that marks missing supplier
 * references.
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
	public class HistoryItemIssueTicketStepWrongSegmentsStop : HistoryItemStepBase
	{
		private const int Id = 3085;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		public class Data : DataBase
		{
			public GdsFlightSegment[] Segments { get; set; }
		}

		public HistoryItemIssueTicketStepWrongSegmentsStop()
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
		/// <summary>
		/// This fixed short label is used in place of the full title wherever a brief error text is
		/// wanted.
		/// </summary>
		protected override string OnGetShortError(DataContext context, HistoryEvent historyEvent)
		{
			return "Issue ticket - Bad segment status";
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// Singular wording appears only for exactly one stored segment; null or any other
			// count reads as plural.
			return data?.Segments?.Length == 1 ? 
				"Ticket issue stopped due to unacceptable segment in the reservation:" : 
				"Ticket issue stopped due to unacceptable segments in the reservation:";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			StringBuilder sb = new StringBuilder();
			if (data?.Segments != null)
			{
				foreach (GdsFlightSegment f in data.Segments)
				{
					if (sb.Length > 0)
						sb.AppendLine();
					// Append(object) calls the segment's ToString, so each line matches the
					// segment's own text form.
					sb.Append(f);
					// A blank reference and the literal "PENDING" both count as a missing supplier
					// reference.
					if (string.IsNullOrWhiteSpace(f.SupplierRef) || f.SupplierRef == "PENDING")
						sb.Append(" - No supplier reference");
				}
			}
			return sb.ToString();
		}
	}
}
