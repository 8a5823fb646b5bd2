/*
 * Records that a start step was postponed because of wait-listed flight segments, and shows those
 * segments as text or as HTML. Both renderers return null when no segment array was stored.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepWaitListPostpone : HistoryItemStepBase
	{
		private const int Id = 3148;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepWaitListPostpone()
			: base(Id, ItemClass) { }

		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsStartStepBase step, GdsFlightSegment[] waitListedSegments, CancellationToken ct = default)
		{
			Data data = new Data { StepId = step.Id, WaitListedSegments = waitListedSegments };
			// No GDS session is passed for this event.
			return RecordAsync(context, Id, ItemClass, null, data, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Processing has been postponed due to a segment on the waiting list.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// The plain-text form joins segments with a bare newline and passes false to
			// ToHumanString to get the non-HTML form of each segment.
			return data?.WaitListedSegments == null ? null : string.Join("\n", data.WaitListedSegments.Select(x => x.ToHumanString(false)));
		}

		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// The HTML form passes true to ToHumanString and joins the segments with a line-break
			// tag instead of a newline.
			return data?.WaitListedSegments == null ? null : string.Join("<br/>", data.WaitListedSegments.Select(x => x.ToHumanString(true)));
		}

		public class Data : DataBase
		{
			public GdsFlightSegment[] WaitListedSegments { get; set; }
		}
	}
}
