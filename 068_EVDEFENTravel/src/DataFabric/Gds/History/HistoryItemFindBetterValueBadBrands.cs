/*
 * Records and renders a history event for an evaluation that failed a brand check during a
 * better-value search. Record and RecordAsync take the GDS type from the session and bundle it
 * with the PCC, the failing evaluations and an error text into a Data payload. They hand that
 * payload to the base class under Id 4086 with the Info class. The Show methods read it back with
 * GetData and build a one-line title, a plain-text detail and an HTML detail. Both detail forms
 * pass the evaluation listing to HistoryItemFindBetterValueErrorAlienBadBaggage.ShowPricedBaggage
 * and differ only in its last flag.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using EVDEFEN.Mail.System;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueBadBrands : HistoryItemBase {
	/// <summary>
	/// Payload stored with the event and read back by GetData&lt;Data&gt; in each Show method.
	/// </summary>
	public class Data {
		public GdsEnum Gds { get; set; }
		public string Pcc { get; set; }
		public GdsEvaluation[] ProblemEvaluations { get; set; }
		public string Error { get; set; }
	}

	private const int Id = 4086;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

	[UsedImplicitly]
	public HistoryItemFindBetterValueBadBrands() : base(
		Id, ItemClass, SpecialIndicatorEnum.Unspecified) {
	}

	[UsedImplicitly]
	public static HistoryEvent Record(DataContext context, GdsSession gdsSession, string pcc,
		GdsEvaluation[] problemEvaluations, string error) {
		
		// Gds comes from the session rather than from a parameter, so the payload names the GDS of
		// the session that recorded it.
		return Record(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				ProblemEvaluations = problemEvaluations,
				Error = error
			}
		);
	}

	public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, string pcc,
		GdsEvaluation[] problemEvaluations, string error, CancellationToken ct) {
		
		return RecordAsync(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pcc = pcc,
				ProblemEvaluations = problemEvaluations,
				Error = error
			}, ct: ct);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// The office lookup runs only when a payload was read. A missing payload or missing office
		// info leaves countryCode null, which interpolates as empty parentheses.
		string countryCode = data == null ? null : GdsOfficeInfo.GetOfficeInfo(context, data.Gds, data.Pcc)?.GetCountryCode(context);
		// With no payload the title still renders, using a fixed GDS enum value for the office and
		// brand wording and an empty PCC.
		return $"{GdsSession.PccName(data?.Gds ?? GdsEnum.Sabre)} '{data?.Pcc}' ({countryCode}): {GdsSession.BrandName(data?.Gds ?? GdsEnum.Sabre)} check failed.";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		if (data == null) {
			return null;
		}

		var output = new StringBuilder();
		output.AppendLine($"The result of the evaluation did not pass the {GdsSession.BrandName(data?.Gds ?? GdsEnum.Sabre)} check.");
		output.AppendLine("Result of the evaluation:");
		// false selects the plain-text form of the shared listing; the HTML variant below passes
		// true.
		HistoryItemFindBetterValueErrorAlienBadBaggage.ShowPricedBaggage(data.ProblemEvaluations,output, false);

		// The error section appears only for non-blank text, so an empty or whitespace-only error
		// adds nothing.
		if (!string.IsNullOrWhiteSpace(data.Error)) {
			output.AppendLine("Error:").Append(data.Error);
		}

		return output.ToString();
	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		if (data == null) {
			return null;
		}

		var output = new StringBuilder();
		output.LineStart().Append("The result of the evaluation in the ");
		output.Append(GdsSession.PccName(data.Gds)).Append(' ').Append(data.Pcc);
		output.Append(" did not pass the ").Append(GdsSession.BrandName(data?.Gds ?? GdsEnum.Sabre)).Append(" check.").LineEnd();
		
		output.Line("Result of the evaluation:");
		HistoryItemFindBetterValueErrorAlienBadBaggage.ShowPricedBaggage(data.ProblemEvaluations,output, true);
		output.Line();
		if (!string.IsNullOrWhiteSpace(data.Error)) {
			// The error text goes through GetPreformattedHtml before it is appended to the HTML
			// output.
			output.Line("Error:").Append(BelbeRix.Web.Utils.GetPreformattedHtml(data.Error));
		}

		return output.ToString();
	}
}
