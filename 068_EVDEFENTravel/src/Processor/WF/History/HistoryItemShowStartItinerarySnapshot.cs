/*
 * Records and renders a trace history entry showing the segment state snapshot that a step's
 * processing relied on. The Record helpers copy the booking's Snapshot and the step id into Data.
 * The Show methods later read it back to print its validity time and its segments.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemShowStartItinerarySnapshot : HistoryItemStepBase
	{
		private const int Id = 3077;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Trace;

		public HistoryItemShowStartItinerarySnapshot()
			: base(Id, ItemClass)
		{
		}

		public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Falls back to the generic title when either the payload or its Snapshot is missing.
			// Otherwise it appends ValidUntilUtc, formatted by ToSmartString, followed by a UTC
			// suffix.
			return data?.Snapshot == null ? "Processing uses a snapshot of the segment state" : "Processing uses a snapshot of the segment state valid until " + data.Snapshot.ValidUntilUtc.ToSmartString() + " UTC";
		}

		public override string ShowDetails(BrivoLio.DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Output starts with a newline, then the heading, then each segment's readable form
			// joined with CRLF, so a two-segment snapshot yields two lines under the Segments
			// heading.
			return data == null ? null : "\nThe segment state snapshot is based on the moment before the last deletion of all flight segments.\nSegments:\n" + string.Join("\r\n", data.Snapshot.Segments.Select(seg => seg.ToHumanString()));
		}

		public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, Step step, GdsBooking book)
		{
			FastRecord(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Snapshot = book.Snapshot
			});
		}

		public static Task RecordAsync(BrivoLio.DataContext context, GdsSession gdsSession, Step step, GdsBooking book, CancellationToken ct = default)
		{
			return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data
			{
				StepId = step.Id,
				Snapshot = book.Snapshot
			}, ct);
		}

		public class Data : DataBase
		{
			public HistorySnapshot Snapshot { get; set; }
		}
	}
}
