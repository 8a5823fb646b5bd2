/*
 * Records and renders the history entry listing the segments a carrier code check on a
 * GdsBookingCondition will look at. RecordAsync wraps the segments in a FlightSegmentVisualizer
 * and stores it with no session. ShowTitle and ShowDetails both test whether that visualizer holds
 * any segments.
 */
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemCarrierCodeChecks :
		HistoryItemConditionBase
	{
		private const int Id = 5466;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info; // does not worth mentioning

		public HistoryItemCarrierCodeChecks() :
			base(Id, ItemClass)
		{
		}

		public static Task RecordAsync(DataContext context, GdsBookingCondition condition, IEnumerable<IFlightSegment> segments, CancellationToken ct)
		{
			return FastRecordAsync(context, Id, ItemClass, null, new Data() {ConditionId = condition.Id, Segments = FlightSegmentVisualizer.Create(segments, false, false)}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A null payload, a null visualizer or a Count of zero all make the lifted comparison
			// false, and each gives the no-segments title.
			if (data?.Segments?.Count > 0) return "Check for the following segments:";

			return "No segments to check.";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Uses the same test as the title, so an entry titled "No segments to check." has no
			// details either. Otherwise the segments are printed as plain text.
			if (data?.Segments == null || data.Segments.Count == 0) return null;

			var sb = new StringBuilder();
			data.Segments.Print(sb, 0, false);

			return sb.ToString();
		}

		public class Data : DataBase
		{
			public FlightSegmentVisualizer? Segments { get; set; }
		}
	}
}
