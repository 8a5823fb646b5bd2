/*
 * Synchronously records a Warning-class history event for a new segment whose reservation class is
 * wrong after HX recovery and returns the recorded event. The payload is one visualizer over the
 * original and resulting segments, and ShowDetails prints a caption followed by that visualizer's
 * output.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreHxSegmentWrongClass : HistoryItemBase
{
	private const Int32 Id = 13010;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	#region [Construction]

	public HistoryItemRestoreHxSegmentWrongClass() : base(Id, ItemClass)
	{
	}

	#endregion

	#region [Static]

	public static HistoryEvent Record(DataContext context,
		GdsSession                                 gdsSession,
		GdsFlightSegment                           oldSegment,
		GdsFlightSegment                           newSegment)
	{
		// The array order is old segment, then new segment, which matches the caption's order of
		// original, then result; both flags passed to Create are false.
		var h = Record(context, Id, ItemClass, gdsSession, new Data
		{
			Seg = FlightSegmentVisualizer.Create(new[] { oldSegment, newSegment }, false, false)
		});

		return h;
	}

	#endregion

	#region [Overrides]

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "Incorrect reservation class on new segment after HX segment status recover.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// No visualizer means no caption either, and the details are null.
		if (data?.Seg == null) return null;

		var b = new StringBuilder();

		// The caption goes in first, so the visualizer's output follows it on the next line.
		b.AppendLine("Original and result segments:");
		data.Seg.Print(b);

		return b.ToString();
	}

	#endregion

	#region [Data]

	public class Data
	{
		public FlightSegmentVisualizer Seg { get; set; }
	}

	#endregion
}
