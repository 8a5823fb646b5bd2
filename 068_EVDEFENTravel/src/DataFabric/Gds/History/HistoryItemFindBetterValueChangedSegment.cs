/*
 * Records and renders a history event raised when repricing finds a change in a segment. Record
 * and RecordAsync store the session's GDS, the PCC and the old and new segment arrays under Id
 * 4234. ShowDetails handles two payload shapes. A payload carrying the obsolete ProblemEvaluations
 * is rendered through GdsPqHelper.Display, and any other payload lists the current and suggested
 * itineraries.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueChangedSegment : HistoryItemBase {
	public class Data {
		public GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		/// <summary>
		/// Neither Record method sets this property, but ShowDetails still checks it first and uses
		/// it whenever it is present.
		/// </summary>
		[Obsolete]
		public GdsEvaluation[] ProblemEvaluations { get; set; }
		public GdsFlightSegment[] OldSegments { get; set; }
		public GdsFlightSegment[] NewSegments { get; set; }
	}

	private const int Id = 4234;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	[UsedImplicitly]
	public HistoryItemFindBetterValueChangedSegment() : base(
		Id, ItemClass, SpecialIndicatorEnum.Unspecified) {
	}

	[UsedImplicitly]
	public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, GdsFlightSegment[] oldSegments, GdsFlightSegment[] newSegments) {
		
		return Record(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				OldSegments = oldSegments,
				NewSegments = newSegments
			}
		);
	}

	[UsedImplicitly]
	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsFlightSegment[] oldSegments, GdsFlightSegment[] newSegments, CancellationToken ct) {
		return RecordAsync(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				OldSegments = oldSegments,
				NewSegments = newSegments
			}, ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// Unlike the sibling items, this title carries no country code, so no office lookup runs.
		return GdsSession.PccName(data?.Gds ?? GdsEnum.Sabre) + " '" + data?.Pcc + "': " + "Change in segment detected during repricing" + ".";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// A payload with ProblemEvaluations takes this branch and skips the segment lists
		// entirely.
		if (data?.ProblemEvaluations != null) return data != null ? GdsPqHelper.Display(data.ProblemEvaluations,
			GdsPQ.DisplayFlags.Date |
			GdsPQ.DisplayFlags.Pax |
			GdsPQ.DisplayFlags.Segments |
			GdsPQ.DisplayFlags.PCC |
			GdsPQ.DisplayFlags.Brand |
			GdsPQ.DisplayFlags.ProblemBaggage |
			GdsPQ.DisplayFlags.Status
		) : null;

		if (data == null) return null;
		var output = new StringBuilder();
		if (data.OldSegments != null) {
			output.AppendLine("Current itinerary:");
			// Segments are sorted by SegmentNumber, so the list prints in segment order whatever
			// order the array holds. A null array drops its whole section, heading included.
			foreach (var segment in data.OldSegments.OrderBy(x => x.SegmentNumber)) {
				output.AppendLine(segment.ToHumanString(false));
			}
			output.AppendLine();
		}

		// The suggested list follows the current one with no trailing blank line.
		if (data.NewSegments != null) {
			output.AppendLine("Suggested itinerary:");
			foreach (var segment in data.NewSegments.OrderBy(x => x.SegmentNumber)) {
				output.AppendLine(segment.ToHumanString(false));
			}
		}
		return output.ToString();
	}
}
