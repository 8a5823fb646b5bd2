/*
 * Records an Error-class history event for a source flight segment that has no class and, when the
 * event is shown, prints that segment as a one-row text table headed "The segment".
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreHxSegmentNoClassInSource : HistoryItemBase
{
	private const int Id = 13013;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemRestoreHxSegmentNoClassInSource() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Only the segment is kept, stored as given.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
		GdsFlightSegment segment, CancellationToken ct = default)
		=> RecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			Segment = segment
		}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "The initial segment does not have a class.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// With no segment there is nothing to print, so details are null.
		if(data?.Segment == null) return null;

		var strBuilder = new StringBuilder();

		var table = new TextTable("The segment", ["", "", "", "", ""]);

		// Cells are segment number, reservation class, the departure and arrival codes joined into
		// one cell (AAA plus BBB gives AAABBB) and flight number.
		table.Add(data.Segment.SegmentNumber.ToString(),
			data.Segment.ReservationClassCode, data.Segment.DepartureCode + data.Segment.ArrivalCode, data.Segment.FlightNumber);

		table.Print(strBuilder);

		return strBuilder.ToString();
	}

	public class Data
	{
		public GdsFlightSegment Segment { get; set; }
	}
}
