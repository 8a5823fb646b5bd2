using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// The life of the improvement proposals of a booking: a proposal is detected (made, or its
/// existing active twin of the same pricing and kind gets one more detection), and later closed as
/// realized or missed.
/// </summary>
public static class ImprovementProposalOperations
{
	/// <summary>
	/// Records that the prices were found for the pricing, as a split proposal when the split is
	/// possible and as a better price otherwise.
	/// </summary>
	public static Task<ImprovementProposalSummary> DetectedAsync(DataContext context, GdsBooking book, SchemeInstance? instance,
		IGdsPricing pricing, GdsEvaluation[] prices, GdsNeedSplit? split, string pcc, string? LinkUp, string? previousPcc,
		CancellationToken ct)
	{
		var type = split?.IsPossible == true ? ImprovementEnum.Split : ImprovementEnum.BetterPrice;
		return RegisterAsync(context, book, instance, pricing, prices, type, pcc, LinkUp, previousPcc, ct);
	}

	/// <summary>
	/// Records the prices already kept on the pricing (the suggested prices of a split check, or the
	/// last pricing results) as a proposal: a split for a split check, a rebooking when the pricing
	/// holds segments to rebook, a better price otherwise.
	/// </summary>
	public static async Task<ImprovementProposalSummary> DetectedAsync(DataContext context, GdsBooking book, SchemeInstance? instance,
		IGdsPricing pricing, string pcc, string? pqPcc, string? previousPcc, CancellationToken ct)
	{
		GdsEvaluation[] prices;
		ImprovementEnum type;
		if (pricing is GdsSplitCheckPricing splitPricing)
		{
			prices = splitPricing.SuggestedPrices ?? Array.Empty<GdsEvaluation>();
			type = ImprovementEnum.Split;
		}
		else
		{
			var gdsPricing = pricing as GdsPricing;
			prices = gdsPricing == null
				? Array.Empty<GdsEvaluation>()
				: await gdsPricing.GetLastPricingResultsAsync(context, ct).ConfigureAwait(false) ?? Array.Empty<GdsEvaluation>();
			type = gdsPricing?.PossibleRebookingSegments?.Any() == true ? ImprovementEnum.Rebook : ImprovementEnum.BetterPrice;
		}

		return await RegisterAsync(context, book, instance, pricing, prices, type, pcc, pqPcc, previousPcc, ct).ConfigureAwait(false);
	}

	/// <summary>
	/// Closes the active proposals of the pricing as missed.
	/// </summary>
	public static Task MissedAsync(DataContext context, GdsBooking book, SchemeInstance? instance, IGdsPricing pricing,
		CancellationToken ct = default) =>
		CloseAsync(context, book, x => x.PricingId == pricing.Index, false, ct);

	/// <summary>
	/// Closes every active proposal of the booking as missed.
	/// </summary>
	public static Task MarkAllMissedAsync(DataContext context, GdsBooking book, SchemeInstance? instance, CancellationToken ct = default) =>
		CloseAsync(context, book, _ => true, false, ct);

	/// <summary>
	/// Closes the active proposals of the pricing as realized, keeping the total actually reached
	/// as the proposed total.
	/// </summary>
	public static Task RealizeAsync(DataContext context, GdsBooking book, SchemeInstance? instance, IGdsPricing pricing,
		MoneyValue realizedTotal, CancellationToken ct) =>
		CloseAsync(context, book, x => x.PricingId == pricing.Index, true, ct, x =>
		{
			if (realizedTotal?.Amount != null)
			{
				x.ProposedTotal = realizedTotal;
				x.Profit = x.ExistingTotal - realizedTotal;
			}
		});

	/// <summary>
	/// Closes the active proposals of the booking's pricings that belong to the solution as
	/// realized.
	/// </summary>
	public static Task RealizeAsync(DataContext context, GdsBooking book, SchemeInstance? instance, GdsPricingSolution solution,
		CancellationToken ct) =>
		CloseAsync(context, book, x => solution != null && x.PricingSolutionId != 0 && x.PricingSolutionId.ToString() == solution.Id, true, ct);

	/// <summary>
	/// Closes the active split proposals of the (parent) booking as realized, with the given
	/// profit.
	/// </summary>
	public static Task RealizeSplitAsync(DataContext context, GdsBooking book, SchemeInstance? instance, MoneyValue profit,
		CancellationToken ct) =>
		CloseAsync(context, book, x => x.ImprovementType == ImprovementEnum.Split, true, ct, x =>
		{
			x.Profit = profit;
			x.ProposedTotal = x.ExistingTotal - profit;
		});

	static async Task<ImprovementProposalSummary> RegisterAsync(DataContext context, GdsBooking book, SchemeInstance? instance,
		IGdsPricing pricing, GdsEvaluation[] prices, ImprovementEnum type, string pcc, string? pqPcc, string? previousPcc,
		CancellationToken ct)
	{
		var gdsPricing = pricing as GdsPricing;
		var currency = gdsPricing?.Currency ?? GdsPQ.PreferPrimaryCurrency;
		var existingTotal = MoneyValue.Empty;
		if (gdsPricing != null)
			foreach (var pq in gdsPricing.GetActuals(context, book))
				existingTotal += pq.CleanGrandTotal(context, currency);
		var proposedTotal = MoneyValue.Empty;
		foreach (var price in prices ?? Array.Empty<GdsEvaluation>())
			proposedTotal += price.CleanGrandTotal(context, currency);

		var now = DateTime.UtcNow;
		var active = await ImprovementProposalSummary.GetActiveProposalsAsync(context, book, ct).ConfigureAwait(false);
		var proposal = active.FirstOrDefault(x => x.PricingId == pricing.Index && x.ImprovementType == type);
		if (proposal != null)
			proposal = await ObjectFabric.GetObjectAsync<ImprovementProposalSummary>(proposal.Id, context, true, ct).ConfigureAwait(false) ?? proposal;
		else
			proposal = new ImprovementProposalSummary(true)
			{
				BookingId = book.GdsBookingId,
				ImprovementType = type,
				Created = now,
				PricingId = pricing.Index,
				PricingSolutionId = pricing.PricingSolutionId
			};

		if (instance != null && instance.SchemeId != Guid.Empty)
			proposal.SchemeId ??= instance.SchemeId.ToString();
		proposal.Pcc = pcc;
		proposal.PqPcc = pqPcc;
		proposal.PreviousPcc = previousPcc;
		// A run on a ticket finds the proposal for that ticket (a ticket's id is its number); a test
		// pricing is a search copy the system does not put in place, so its proposal only informs.
		proposal.KeyId = instance?.MainItemType == typeof(GdsTicket) && !string.IsNullOrWhiteSpace(instance.MainItemId) ? instance.MainItemId : null;
		proposal.ProposalType = proposal.KeyId != null ? ImprovementProposalType.NewTicketedImprovement
			: gdsPricing?.IsTestPricing == true ? ImprovementProposalType.ImprovementOnlyInfo
			: ImprovementProposalType.Improvement;
		proposal.ExistingTotal = existingTotal;
		proposal.ProposedTotal = proposedTotal;
		proposal.Profit = existingTotal - proposedTotal;
		proposal.ProposedEvaluations = prices;
		proposal.Detected ??= new List<ImprovementProposalSummary.DetectedRecord>();
		proposal.Detected.Add(new ImprovementProposalSummary.DetectedRecord(now, instance?.Id));
		await proposal.SaveAsync(context, true, ct).ConfigureAwait(false);
		return proposal;
	}

	static async Task CloseAsync(DataContext context, GdsBooking book, Func<ImprovementProposalSummary, bool> match, bool realized,
		CancellationToken ct, Action<ImprovementProposalSummary>? update = null)
	{
		var now = DateTime.UtcNow;
		foreach (var found in (await ImprovementProposalSummary.GetActiveProposalsAsync(context, book, ct).ConfigureAwait(false)).Where(match))
		{
			var proposal = await ObjectFabric.GetObjectAsync<ImprovementProposalSummary>(found.Id, context, true, ct).ConfigureAwait(false) ?? found;
			update?.Invoke(proposal);
			proposal.Closed = now;
			proposal.Realized = realized;
			await proposal.SaveAsync(context, true, ct).ConfigureAwait(false);
		}
	}
}
