/*
 * Records and renders the history entry listing the segments a cabin class condition checked.
 * RecordAsync turns the segment array into a FlightSegmentVisualizer, stores it with the condition
 * id and returns the HistoryEvent. ShowDetails and ShowHtmlDetails read the visualizer back and
 * print it. The two differ only in the last Print flag: false for plain text, true for HTML.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.Conditions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Conditions.History
{
	public class HistoryItemCabinClassConditionSegments :
		HistoryItemConditionBase
	{
		private const int Id = 5397;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info; // worth to see

		public HistoryItemCabinClassConditionSegments() :
			base(Id, ItemClass)
		{
		}

		public static Task<HistoryEvent> RecordAsync(DataContext context, ICondition condition, GdsFlightSegment[]? flightSegments, CancellationToken ct = default)
		{
			return RecordAsync(context, Id, ItemClass, null, new Data() {ConditionId = condition.Id, Segments = FlightSegmentVisualizer.Create(flightSegments, false, true)}, ct);
		}

		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return "Checked segments:";
		}

		public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// A missing payload, or one whose Segments is null, yields no details at all rather
			// than an empty string.
			if (data?.Segments is null) return null;

			var sb = new StringBuilder();
			data.Segments.Print(sb, 0, false);

			return sb.ToString();
		}

		public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			if (data?.Segments is null) return null;

			var sb = new StringBuilder();
			// Same steps as ShowDetails except for the true flag, so the text view and the HTML
			// view come from the same stored segments.
			data.Segments.Print(sb, 0, true);

			return sb.ToString();
		}

		public class Data : DataBase
		{
			public FlightSegmentVisualizer? Segments { get; set; }
		}
	}
}
