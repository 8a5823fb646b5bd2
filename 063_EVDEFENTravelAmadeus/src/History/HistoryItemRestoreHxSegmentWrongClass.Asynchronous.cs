/*
 * Records an Error-class history event for a new segment with the wrong reservation class after HX
 * recovery, storing one visualizer over the old and new segments and printing it under a fixed
 * caption as the details.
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

public class HistoryItemRestoreHxSegmentWrongClass : HistoryItemBase
{
	private const int Id = 13010;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemRestoreHxSegmentWrongClass() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Both segments go into one visualizer, old first and new second, the same order in which the
	/// caption names them, original and result.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
		GdsFlightSegment oldSegment, GdsFlightSegment newSegment, CancellationToken ct = default)
		=> RecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Seg = FlightSegmentVisualizer.Create(new[] { oldSegment, newSegment }, false, false)
		}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Incorrect reservation class on new segment after HX segment status recover.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Without a visualizer no caption is written either, and the result is null.
		if(data?.Seg == null) return null;
		var str = new StringBuilder();
		str.AppendLine("Original and result segments:");
		data.Seg.Print(str);
		return str.ToString();
	}

	public class Data
	{
		public FlightSegmentVisualizer Seg { get; set; }
	}
}
