using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using BrivoLio;
using BrivoLio.TextTemplates;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Text of improvement proposals for history items and text templates: per proposal its kind, the
/// current and the proposed totals with the profit, the offices, and the proposed prices.
/// </summary>
public static class ImprovementProposalSummaryHelper
{
	/// <summary>
	/// One block per proposal, most profitable first; HTML output is encoded and uses line
	/// breaks, the other outputs plain lines.
	/// </summary>
	public static string DisplayImprovements(DataContext context, IEnumerable<ImprovementProposalSummary> proposals, GdsBooking book,
		OutputTypeEnum outType)
	{
		var html = outType == OutputTypeEnum.Html;
		var newLine = html ? "<br/>" : "\n";
		var sb = new StringBuilder();
		foreach (var proposal in (proposals ?? Array.Empty<ImprovementProposalSummary>()).Where(x => x != null)
			         .OrderByDescending(x => x.Profit?.Amount ?? decimal.MinValue))
		{
			if (sb.Length > 0)
				sb.Append(newLine);
			var lines = new List<string>
			{
				$"{proposal.ImprovementType}: {proposal.ExistingTotal?.ToMoneyString()} -> {proposal.ProposedTotal?.ToMoneyString()} (profit {proposal.Profit?.ToMoneyString()})"
			};
			if (!string.IsNullOrWhiteSpace(proposal.Pcc))
				lines.Add($"Office: {proposal.Pcc}" +
				          (!string.IsNullOrWhiteSpace(proposal.PqPcc) && proposal.PqPcc != proposal.Pcc ? $", quotes in {proposal.PqPcc}" : "") +
				          (!string.IsNullOrWhiteSpace(proposal.PreviousPcc) && proposal.PreviousPcc != proposal.Pcc ? $", was {proposal.PreviousPcc}" : ""));
			lines.Add($"Detected: {proposal.Created:dd.MM.yyyy HH:mm} UTC" +
			          (proposal.Detected?.Count > 1 ? $", last {proposal.Detected.Max(x => x.Detected):dd.MM.yyyy HH:mm} UTC ({proposal.Detected.Count} times)" : ""));
			if (proposal.Closed != null)
				lines.Add($"{(proposal.Realized ? "Realized" : "Missed")}: {proposal.Closed:dd.MM.yyyy HH:mm} UTC");
			foreach (var evaluation in proposal.ProposedEvaluations ?? Array.Empty<GdsEvaluation>())
				lines.Add(evaluation.Display(GdsPQ.DisplayFlags.All));
			sb.Append(string.Join(newLine, html ? lines.Select(WebUtility.HtmlEncode) : lines));
		}

		return sb.ToString();
	}

	/// <summary>
	/// The same text for text templates.
	/// </summary>
	public static string DisplayImprovementsV2(DataContext context, IEnumerable<ImprovementProposalSummary> proposals, GdsBooking book,
		OutputTypeEnum outType) =>
		DisplayImprovements(context, proposals, book, outType);
}
