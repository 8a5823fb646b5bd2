/*
 * Synchronously records a Warning-class history event for a segment that offers no replacement for
 * the requested class and returns the recorded event. The payload keeps the requested class and
 * the reply segment, and ShowDetails turns them into a line naming the class followed by a one-row
 * text table of the segment.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreHxSegmentNoClassChange : HistoryItemBase
{
	private const Int32 Id = 13008;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	#region [Construction]

	public HistoryItemRestoreHxSegmentNoClassChange() : base(Id, ItemClass)
	{
	}

	#endregion

	#region [Static]

	public static HistoryEvent Record(DataContext context,
		GdsSession                                 gdsSession,
		CrypticAirSegmentReply                     segment,
		String                                     requestedClass)
	{
		// The requested class and segment are stored as given, with no null checks.
		var h = Record(context, Id, ItemClass, gdsSession, new Data
		{
			RClass  = requestedClass,
			Segment = segment
		});

		return h;
	}

	#endregion

	#region [Overrides]

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		return "The segment does not have a class replacement for the requested one.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// A missing segment gives null details, even if a requested class was stored.
		if (data?.Segment == null) return null;

		var b = new StringBuilder();

		b.Append("Requested class: ").AppendLine(data.RClass);

		// Five blank column headers are declared, so the table shows no column names.
		var tt = new TextTable("Response segment", new[] { "", "", "", "", "" });

		// Cells are segment number, booking class, the departure and arrival codes joined into one
		// cell (AAA plus BBB gives AAABBB), departure date and departure time.
		tt.Add(data.Segment.SegNumber.ToString(), data.Segment.BookingClass, data.Segment.DepartureCode + data.Segment.ArrivalCode,
			data.Segment.DepartureDate, data.Segment.DepartureTime);

		tt.Print(b);

		return b.ToString();
	}

	#endregion

	#region [Data]

	public class Data
	{
		public String               RClass  { get; set; }
		public CrypticAirSegmentReply Segment { get; set; }
	}

	#endregion
}
