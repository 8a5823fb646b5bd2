/*
 * Synchronously records a Warning-class history event when no new segment appears after HX status
 * recovery and returns the recorded event; the payload is a visualizer built from the old segment
 * only, and ShowDetails prints it into a StringBuilder.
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

public class HistoryItemRestoreHxSegmentNoSegment : HistoryItemBase
{
	private const Int32 Id = 13009;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	#region [Construction]

	public HistoryItemRestoreHxSegmentNoSegment() : base(Id, ItemClass)
	{
	}

	#endregion

	#region [Static]

	public static HistoryEvent Record(DataContext context,
		GdsSession                                 gdsSession,
		GdsFlightSegment                           oldSegment)
	{
		// Create receives a one-element collection holding oldSegment, so the stored visualizer
		// covers that single segment, built with both flags false.
		var h = Record(context, Id, ItemClass, gdsSession, new Data
		{
			Seg = FlightSegmentVisualizer.Create([oldSegment], false, false)
		});

		return h;
	}

	#endregion

	#region [Overrides]

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "No new segment on HX segment status recover.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Null Data or a null visualizer makes the details null.
		if (data?.Seg == null) return null;

		var b = new StringBuilder();

		// Printing is left entirely to the visualizer; this method only supplies the buffer.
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
