/*
 * Records that price estimates were not received for every passenger and segment, and lists what
 * is missing. Record filters the passengers down to those named in the missed entries. It stores
 * them as PaxInfo with the missed entries and the repeat flag, and returns the created event. The
 * title depends on the repeat flag. The details group the missed segments under each stored
 * passenger.
 */
using System.Linq;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemNotAllPqsCreated : EVDEFEN.Processor.History.HistoryItemBase
{
	/// <summary>
	/// Serializable snapshot of a passenger: its index and full name only.
	/// </summary>
	public class PaxInfo
	{
		public string PaxIndex { get; }
		public string FullName { get; }

		/// <summary>
		/// Both serializer attributes are present, so both System.Text.Json and Newtonsoft.Json can
		/// build this type through the constructor despite its get-only properties.
		/// </summary>
		[System.Text.Json.Serialization.JsonConstructor]
		[JsonConstructor]
		public PaxInfo(string paxIndex, string fullName)
		{
			PaxIndex = paxIndex;
			FullName = fullName;
		}
	}

	public class Data
	{
		public BrivoLio.GdsEnum Gds { get; set; }
		public bool Repeat { get; set; }
		public PaxOnSegment[] Missed { get; set; }
		public PaxInfo[] Paxes { get; set; }
	}

	const int Id = 4214;
	const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

	public HistoryItemNotAllPqsCreated()
		: base(id: Id, itemClassification: ItemClass, specialIndicator: BrivoLio.History.SpecialIndicatorEnum.None) { }

	/// <summary>
	/// Calls Record rather than FastRecord and returns the event. The classification is chosen per
	/// call: Error when repeat is true, Debug otherwise.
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

	public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// A null payload or a false Repeat gives the plain title; only a true Repeat adds the
		// retry sentence.
		return (data?.Repeat == true) ? "Not all estimates were received. Let's try to evaluate it again." : "Not all estimates were received.";
	}

	public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
	{
		var data = GetData<Data>(historyEvent);
		// Without a payload there is nothing to list.
		if (data == null) return null;

		var sb = new System.Text.StringBuilder();
		sb.AppendLine("Missed evaluation for");
		// Output follows the order of Paxes: one name line, then its segments each indented by a
		// tab.
		foreach (var paxInfo in data.Paxes)
		{
			sb.AppendLine(paxInfo.FullName);
			// The segments here are picked by plain == on PaxIndex, not by the comparer used in
			// Record.
			var segments = data.Missed.Where(x => x.PaxIndex == paxInfo.PaxIndex).Select(x => x.SegmentDescriptor).ToArray();
			foreach (var segment in segments)
			{
				sb.Append('\t');
				sb.AppendLine(segment.ToString(true, false, data.Gds, false, false));
			}
		}

		return sb.ToString();
	}
}
