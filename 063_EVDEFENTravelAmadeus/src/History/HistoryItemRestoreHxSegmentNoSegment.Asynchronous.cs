/*
 * Records an Error-class history event when no new segment turns up after HX status recovery,
 * storing a visualizer built from the old segment alone and printing that visualizer as the
 * event's details.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreHxSegmentNoSegment : HistoryItemBase
{
	private const int Id = 13009;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemRestoreHxSegmentNoSegment() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// The visualizer is built at record time from a one-element array, so the payload keeps the
	/// visualizer rather than the raw segment; the two false flags are passed unchanged to Create.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
		GdsFlightSegment oldSegment, CancellationToken ct = default)
		=> RecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Seg = FlightSegmentVisualizer.Create(new[] { oldSegment }, false, false)
		}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "No new segment on HX segment status recover.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A missing visualizer gives null details instead of empty text.
		if(data?.Seg == null) return null;
		var str = new StringBuilder();
		data.Seg.Print(str);
		return str.ToString();
	}

	public class Data
	{
		public FlightSegmentVisualizer Seg { get; set; }
	}
}
