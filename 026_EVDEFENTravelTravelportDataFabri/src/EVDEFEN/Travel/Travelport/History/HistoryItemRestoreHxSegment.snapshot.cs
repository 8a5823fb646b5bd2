/*
 * Defines four history item types for outcomes of restoring an HX segment status. Each type has
 * its own fixed Id (10003 to 10006) and the Gds item class, a nested Data payload, and a static
 * RecordAsync that builds that payload and passes it with the GDS session to the base RecordAsync.
 * ShowTitle returns a fixed text, and ShowDetails reads the stored payload back through GetData
 * and renders it as text, returning null when there is nothing to show.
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
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
#pragma warning disable CS0618

namespace EVDEFEN.Travel.Travelport.History;

public class HistoryItemRestoreHxSegmentNoAnswer : HistoryItemBase
{
	private const int Id = 10003;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Gds;

	public class Data
	{
		public string Error { get; set; }
	}

	public HistoryItemRestoreHxSegmentNoAnswer() : base(Id, ItemClass) { }

	/// <summary>
	/// The stored error text is whatever the session reports as its last command error at the time
	/// of recording.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CancellationToken ct = default) =>
		RecordAsync(context, Id, ItemClass, gdsSession, new Data() { Error = gdsSession.LastCommandError }, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Error on HX segment status recover";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Yields null when the event carries no payload.
		return data?.Error;
	}
}

public class HistoryItemRestoreHxSegmentNoClassChange : HistoryItemBase
{
	private const int Id = 10004;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Gds;

	public class Data
	{
		public string RClass { get; set; }

		public CrypticSegmentState[] Segments { get; set; }
	}

	public HistoryItemRestoreHxSegmentNoClassChange() : base(Id, ItemClass) { }

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, CrypticSegmentState[] segments, string requestedClass, CancellationToken ct = default) =>
		RecordAsync(context, Id, ItemClass, gdsSession, new Data()
		{
			RClass = requestedClass,
			Segments = segments
		}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "At least one of the segments does not have a class replacement for the requested one.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);
		// Without a segment list there is no table to print, so no details are shown even if a
		// requested class was stored.
		if (data?.Segments == null)
			return null;

		StringBuilder sb = new StringBuilder();

		sb.Append("Requested class: ").AppendLine(data.RClass);
		// Five blank headers match the five values added per row below.
		TextTable tt = new TextTable("Response segments", ["", "", "", "", ""]);
		foreach (CrypticSegmentState seg in data.Segments)
		{
			// Departure and arrival codes are joined into one route cell, e.g. "JFK" and "LHR"
			// give "JFKLHR".
			tt.Add([seg.SegNumber, seg.BookingClass, seg.DepartureCode + seg.ArrivalCode, seg.DepartureDate, seg.DepartureTime]);
		}
		tt.Print(sb);

		return sb.ToString();
	}
}

public class HistoryItemRestoreHxSegmentNoSegment : HistoryItemBase
{
	private const int Id = 10005;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Gds;

	public class Data
	{
		public Processor.Actions.History.FlightSegmentVisualizer Seg { get; set; }
	}

	public HistoryItemRestoreHxSegmentNoSegment() : base(Id, ItemClass) { }

	/// <summary>
	/// The visualizer is built from the single original segment, since no new segment was found.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsFlightSegment oldSegment, CancellationToken ct = default) =>
		RecordAsync(context, Id, ItemClass, gdsSession, new Data()
		{
			Seg = Processor.Actions.History.FlightSegmentVisualizer.Create(new[] { oldSegment })
		}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "No new segment on HX segment status recover.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);

		if (data?.Seg == null)
			return null;

		StringBuilder sb = new StringBuilder();

		data.Seg.Print(sb);

		return sb.ToString();
	}
}

public class HistoryItemRestoreHxSegmentWrongClass : HistoryItemBase
{
	private const int Id = 10006;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Gds;

	public class Data
	{
		public Processor.Actions.History.FlightSegmentVisualizer Seg { get; set; }
	}

	public HistoryItemRestoreHxSegmentWrongClass() : base(Id, ItemClass) { }

	/// <summary>
	/// Old and new segments are stored in that order, which the "Original and result" heading in
	/// ShowDetails relies on.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsFlightSegment oldSegment, GdsFlightSegment newSegment, CancellationToken ct = default) =>
		RecordAsync(context, Id, ItemClass, gdsSession, new Data()
		{
			Seg = Processor.Actions.History.FlightSegmentVisualizer.Create(new[] { oldSegment, newSegment })
		}, ct);

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) => "Incorrect reservation class on new segment after HX segment status recover.";

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		Data data = GetData<Data>(historyEvent);

		// An event without a stored visualizer produces no details.
		if (data?.Seg == null)
			return null;

		StringBuilder sb = new StringBuilder();

		sb.AppendLine("Original and result segments:");
		data.Seg.Print(sb);

		return sb.ToString();
	}
}
