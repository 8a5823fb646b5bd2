/*
 * Records and renders a history event for evaluations that contain segments with unusable codes.
 * Record and RecordAsync store the session's GDS, the PCC and the problem evaluations under Id
 * 4016. ShowTitle builds a headline with the office country code, and ShowDetails passes the
 * evaluations to GdsPqHelper.Display.
 */
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueBadSegmentStatus : HistoryItemBase {
	public class Data {
		public GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public GdsEvaluation[] ProblemEvaluations { get; set; }
	}

	private const int Id = 4016;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	[UsedImplicitly]
	public HistoryItemFindBetterValueBadSegmentStatus() : base(
		Id, ItemClass, SpecialIndicatorEnum.Unspecified) {
	}

	[UsedImplicitly]
	public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] problemEvaluations) {
		
		return Record(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				ProblemEvaluations = problemEvaluations
			}
		);
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc, GdsEvaluation[] problemEvaluations, CancellationToken ct) {
		
		return RecordAsync(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				ProblemEvaluations = problemEvaluations
			}, ct: ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// A missing office gives an empty country code; a missing payload leaves it null.
		string countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context) ?? String.Empty;
		return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Sabre)} '{data?.Pcc}' ({countryCode}): {"Evaluation has segments with unusable codes"}.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// The DisplayFlags values are combined bitwise to select the sections Display prints for
		// each evaluation. A missing payload yields null.
		return data != null ? GdsPqHelper.Display(data.ProblemEvaluations,
			GdsPQ.DisplayFlags.Date |
			GdsPQ.DisplayFlags.Pax |
			GdsPQ.DisplayFlags.Segments |
			GdsPQ.DisplayFlags.PCC |
			GdsPQ.DisplayFlags.Brand |
			GdsPQ.DisplayFlags.ProblemBaggage |
			GdsPQ.DisplayFlags.Status
		) : null;
	}
}
