/*
 * Records which passenger and segment pairs received no price estimate, and renders a
 * per-passenger breakdown of them. The record methods keep the full missed list plus a name
 * snapshot of only the affected passengers, so the details can be shown later without the
 * passenger list. These record methods return the created HistoryEvent, unlike the fire-and-forget
 * FastRecord helpers. ShowTitle varies with whether another attempt follows. ShowDetails groups
 * the missed segments under each stored passenger name.
 */
using System.Text;
using System.Text.Json.Serialization;
using BrivoLio;
using BrivoLio.History;
using Newtonsoft.Json;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemNotAllPqsCreated : HistoryItemBase
{
	private const int Id = 4214;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	public HistoryItemNotAllPqsCreated() : base(Id,
		WorkHistoryItemClassEnum.Warning, SpecialIndicatorEnum.NotSpecified)
	{
	}

	/// <summary>
	/// The class follows repeat: Warning when another evaluation follows, Error when not.
	/// </summary>
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, bool repeat, PaxOnSegment[] missed, GdsPassenger[] passengers, CancellationToken ct = default)
	{
		return RecordAsync(context, Id, repeat ? WorkHistoryItemClassEnum.Warning : WorkHistoryItemClassEnum.Error, gdsSession, new Data
		{
			Gds = gdsSession.GDSType,
			Repeat = repeat,
			Missed = missed,
			Paxes = passengers
			   .Where(pax => missed.Any(x=>PaxTattoosComparer.Default.Equals(pax.PaxIndex, x.PaxIndex)))
			  .Select(x=>new PaxInfo(x.PaxIndex, x.FullName))
			  .ToArray()
		}, ct);
	}

	public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A null payload compares unequal to true, so it gets the plain title without the retry
		// sentence.
		return data?.Repeat == true 
			? "Not all estimates were received. Let's try to evaluate it again." 
			: "Not all estimates were received.";
	}

	public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		if (data == null)
			return null;

		var sb = new StringBuilder();
		sb.AppendLine("Missed evaluation for");
		// Output is one name line per stored passenger, followed by that passenger's missed
		// segments, each indented by a tab.
		foreach (var paxInfo in data.Paxes)
		{
			sb.AppendLine(paxInfo.FullName);
			// Segments are picked here by plain string equality on PaxIndex.
			var missedSegments = data.Missed.Where(x=>x.PaxIndex == paxInfo.PaxIndex).Select(x=>x.SegmentDescriptor).ToArray();
			foreach (var missedSegment in missedSegments)
			{
				sb.Append('\t');
				// Each segment is formatted for the GDS stored in Data.
				sb.AppendLine(missedSegment.ToString(true, false, data.Gds, false, false, null, false, null));
			}
		}
		return sb.ToString();
	}

	/// <summary>
	/// Immutable snapshot of a passenger's index and full name, stored with the event.
	/// </summary>
	public class PaxInfo
	{
		public string PaxIndex { get; }
		public string FullName { get; }
		/// <summary>
		/// Both attributes let Newtonsoft.Json and System.Text.Json build the object through this
		/// constructor, since the properties have no setters.
		/// </summary>
		[Newtonsoft.Json.JsonConstructor, System.Text.Json.Serialization.JsonConstructor]
		public PaxInfo(string paxIndex, string fullName)
		{
			PaxIndex = paxIndex;
			FullName = fullName;
		}
	}
	public class Data
	{
		public GdsEnum Gds { get; set; }
		public bool Repeat { get; set; }
		/// <summary>
		/// Both arrays use null! because the record methods always fill them.
		/// </summary>
		public PaxOnSegment[] Missed { get; set; } = null!;
		public PaxInfo[] Paxes { get; set; } = null!;
		
	}

	/// <summary>
	/// Builds the same payload as RecordAsync with the same passenger filter, and returns the
	/// created event.
	/// </summary>
	public static EVDEFEN.Processor.History.HistoryEvent Record(BrivoLio.DataContext context, GdsSession gdsSession, bool repeat, PaxOnSegment[] missed, GdsPassenger[] passengers)
		=> Record(context, Id, repeat ? BrivoLio.History.WorkHistoryItemClassEnum.Error : BrivoLio.History.WorkHistoryItemClassEnum.Debug, gdsSession,
			new Data
			{
				Gds = gdsSession.GDSType,
				Repeat = repeat,
				Missed = missed,
				Paxes = passengers.Where(pax => missed.Any(x => EVDEFEN.Travel.DataFabric.Comparer.PaxTattoosComparer.Default.Equals(pax.PaxIndex, x.PaxIndex))).Select(x => new PaxInfo(x.PaxIndex, x.FullName)).ToArray()
			});
}
