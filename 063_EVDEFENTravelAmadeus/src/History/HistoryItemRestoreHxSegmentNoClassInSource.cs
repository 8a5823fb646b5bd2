/*
 * Synchronously records a Warning-class history event for a source flight segment without a class
 * and returns the recorded event; ShowDetails prints the stored segment as a one-row table headed
 * "The segment".
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreHxSegmentNoClassInSource : HistoryItemBase
{
	private const Int32 Id = 13013;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	#region [Construction]

	public HistoryItemRestoreHxSegmentNoClassInSource() : base(Id, ItemClass)
	{
	}

	#endregion

	#region [Static]

	public static HistoryEvent Record(DataContext context,
		GdsSession                                 gdsSession,
		GdsFlightSegment                           segment)
	{
		// The segment object goes into Data unchanged, with no null check.
		var h = Record(context, Id, ItemClass, gdsSession, new Data
		{
			Segment = segment
		});

		return h;
	}

	#endregion

	#region [Overrides]

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "The initial segment does not have a class.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Without a stored segment, details are null rather than an empty table.
		if (data?.Segment == null) return null;

		var b = new StringBuilder();

		var tt = new TextTable("The segment", new[] { "", "", "", "", "" });

		// The row holds segment number, reservation class, the departure and arrival codes as one
		// joined cell, and flight number.
		tt.Add(data.Segment.SegmentNumber.ToString(), data.Segment.ReservationClassCode, data.Segment.DepartureCode + data.Segment.ArrivalCode,
			data.Segment.FlightNumber);

		tt.Print(b);

		return b.ToString();
	}

	#endregion

	#region [Data]

	public class Data
	{
		public GdsFlightSegment Segment { get; set; }
	}

	#endregion
}
