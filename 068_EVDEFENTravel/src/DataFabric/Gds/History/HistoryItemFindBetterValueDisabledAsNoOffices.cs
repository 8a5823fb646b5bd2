/*
 * Records and renders a warning raised when no office is left for a better-fare search on a PNR.
 * Record joins the excluded-office lists into comma-separated strings and turns each ban into a
 * BanVisualizer. It stores them through FastRecord under Id 4056 with the Warning class.
 * ShowDetails and ShowHtmlDetails print the same sections in the same order: offices without
 * information, non-operational offices, bans, then the closing sentence. Bans come from either the
 * obsolete BanList string or the Banned array, and a single rendering never uses both.
 */
using System.Text;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor.History;
using WebLogBase;

namespace EVDEFEN.Travel.DataFabric.Gds.History;

public class HistoryItemFindBetterValueDisabledAsNoOffices : HistoryItemBase {
	public class Data {
		public GdsEnum Gds { get; set; }
		public string Pnr { get; set; }
		/// <summary>
		/// Already-joined text, or null when the source list was null or empty; the Show methods
		/// skip the section when it is null.
		/// </summary>
		public string NoInfoList { get; set; }
		public string NonOpList { get; set; }
		
		[Obsolete("Use Banned")]
		public string BanList { get; set; }
		public BanVisualizer[] Banned { get; set; }
	}

	private const int Id = 4056;
	private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

	[UsedImplicitly]
	public HistoryItemFindBetterValueDisabledAsNoOffices() : base(
		Id, ItemClass, SpecialIndicatorEnum.Unspecified) {
	}

	[UsedImplicitly]
	public static void Record(DataContext context, GdsSession gdsSession, string pnr, List<string> noInfoList, List<string> nonOpList, List<PnrOptimizationBan> banList) {
		
		FastRecord(context, Id, ItemClass,
			gdsSession, new Data {
				Gds = gdsSession.GDSType,
				Pnr = pnr,
				NoInfoList = noInfoList is { Count: > 0 } ? String.Join(", ", noInfoList) : null,
				NonOpList = nonOpList is { Count: > 0 } ? String.Join(", ", nonOpList) : null,
				Banned = banList is { Count: > 0 } ? banList.Select(BanVisualizer.Create).ToArray() : null
			}
		);
	}

	public override string ShowTitle(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		// A missing payload gives a title with an empty PNR.
		return "Cannot find lower fare for PNR " + data?.Pnr + ".";
	}

	public override string ShowDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		if (data == null) return null;
		var output = new StringBuilder();
		if (data.NoInfoList != null) output.AppendLine($"{GdsSession.PccName(data.Gds)}s without information are excluded from the search: {data.NoInfoList}.");
		if (data.NonOpList != null) output.AppendLine($"Non-operational {GdsSession.PccName(data.Gds)}s are excluded from the search: {data.NonOpList}.");
		// A comma in BanList means several offices and selects the plural sentence; a single
		// office without a comma gets the singular form.
		if (data.BanList is { Length: > 0 }) {
			if (data.BanList.Contains(',')) output.Append("The following ").Append(GdsSession.PccName(data.Gds)).Append("s are temporarily prohibited for use due to previous errors: ").Append(data.BanList).AppendLine(".");
			else output.Append("The following ").Append(GdsSession.PccName(data.Gds)).Append(" is temporarily prohibited for use due to previous errors: ").Append(data.BanList).AppendLine(".");
		} else if (data.Banned is {Length: > 0}) {
			// Each visualizer appends its own text through Print, using the event's GDS.
			foreach (BanVisualizer ban in data.Banned) {
				ban.Print(context, data.Gds, output);
			}
		}
		// This sentence is printed even when none of the sections above applied.
		output.AppendLine($"No {GdsSession.PccName(data.Gds)}s to search for better fare.");
		return output.ToString();

	}

	public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent) {
		var data = GetData<Data>(historyEvent);
		
		if (data == null) return null;
		var output = new StringBuilder();
		if (data.NoInfoList != null){
			output.ParagraphStart();
			output.Append(GdsSession.PccName(data.Gds));
			// The plural s is added only when the joined list contains a comma, e.g. "A1" stays
			// singular while "A1, B2" becomes plural; the plain-text form always uses the plural.
			if (data.NoInfoList.Contains(',')) output.Append('s');
			output.Append(" without information are excluded from the search: ");
			output.Append(data.NoInfoList).Append('.');
			output.ParagraphEnd();
		}
		if (data.NonOpList != null) {
			output.ParagraphStart().Append("Non-operational ");
			output.Append(GdsSession.PccName(data.Gds));
			if (data.NonOpList.Contains(',')) output.Append('s');
			output.Append(" are excluded from the search: ");
			output.Append(data.NonOpList).Append('.');
			output.ParagraphEnd();
		}
		if (data.BanList is { Length: > 0 }) {
			if (data.BanList.Contains(',')) output.ParagraphStart().Append("The following ").Append(GdsSession.PccName(data.Gds)).Append("s are temporarily prohibited for use due to previous errors: ").Append(data.BanList).Append('.').ParagraphEnd();
			else output.ParagraphStart().Append("The following ").Append(GdsSession.PccName(data.Gds)).Append(" is temporarily prohibited for use due to previous errors: ").Append(data.BanList).Append('.').ParagraphEnd();
		} else if (data.Banned is {Length: > 0}) {
			// Each ban writes its own HTML through PrintHtml, using the event's GDS.
			foreach (BanVisualizer ban in data.Banned) {
				ban.PrintHtml(context, data.Gds, output);
			}
		}
		
		output.ParagraphStart().Append("No ").Append(GdsSession.PccName(data.Gds)).Append("s to search for better fare.").ParagraphEnd();
		
		return output.ToString();
	}
}
