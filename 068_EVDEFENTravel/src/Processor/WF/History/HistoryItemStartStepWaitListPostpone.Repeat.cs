/*
 * Records and renders an info history event for processing postponed because segments are on the
 * waiting list. Record stores the step id and the wait-listed segments, with no GDS session.
 * ShowDetails and ShowHtmlDetails render the same list as plain text and as HTML.
 */
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;


namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStartStepWaitListPostpone : HistoryItemStepBase
	{
		private const int Id = 3148;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		public HistoryItemStartStepWaitListPostpone()
			: base(Id, ItemClass)
		{
		}

		public class Data : DataBase
		{
			public GdsFlightSegment[] WaitListedSegments { get; set; }
		}


		public static HistoryEvent Record(DataContext context, GdsStartStepBase step, GdsFlightSegment[] waitListedSegments)
		{
			var data = new Data()
					   {
						   StepId = step.Id,
						   WaitListedSegments = waitListedSegments
					   };
			return Record(context, Id, ItemClass, null,
				data
				);
		}


		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Processing has been postponed due to a segment on the waiting list.";
		}


		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			if (data?.WaitListedSegments == null) return null;
			// One segment goes on each line, joined with a bare newline. An empty array gives an
			// empty string, while missing data gives null.
			return string.Join("\n", data.WaitListedSegments.Select(x => x.ToHumanString(false)));
		}


		public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = historyEvent.GetData<Data>();
			if (data?.WaitListedSegments == null) return null;
			// The HTML form passes true to ToHumanString and separates segments with a break tag
			// instead of a newline.
			return string.Join("<br/>", data.WaitListedSegments.Select(x => x.ToHumanString(true)));
		}
	}
}
