/*
 * Records an Error-class history event for a segment that offers no replacement for the requested
 * class, keeping the requested class and the reply segment as payload. ShowDetails rebuilds a
 * report from that payload: one line naming the requested class, then a one-row table of the
 * segment.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoreHxSegmentNoClassChange : HistoryItemBase
{
	private const int Id = 13008;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

	public HistoryItemRestoreHxSegmentNoClassChange() : base(Id, ItemClass)
	{
	}

	/// <summary>
	/// Both values are stored as given, and neither is checked for null here.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession,
		CrypticAirSegmentReply segment, string requestedClass, CancellationToken ct = default)
		=> RecordAsync(context, Id, ItemClass, gdsSession, new Data
		{
			RClass = requestedClass,
			Segment = segment
		}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "The segment does not have a class replacement for the requested one.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);

		// Without a segment there is nothing to tabulate, so details are null even when RClass was
		// stored.
		if(data?.Segment == null) return null;

		var strBuilder = new StringBuilder();

		strBuilder.Append("Requested class: ").AppendLine(data.RClass);

		var table = new TextTable("Response segment", ["", "", "", "", ""]);

		// Departure and arrival codes share one cell; for example, AAA and BBB print as AAABBB.
		table.Add(data.Segment.SegNumber.ToString(), data.Segment.BookingClass,
			data.Segment.DepartureCode + data.Segment.ArrivalCode, data.Segment.DepartureDate, data.Segment.DepartureTime);

		table.Print(strBuilder);

		return strBuilder.ToString();
	}

	public class Data
	{
		public string RClass { get; set; }
		public CrypticAirSegmentReply Segment { get; set; }
	}
}
