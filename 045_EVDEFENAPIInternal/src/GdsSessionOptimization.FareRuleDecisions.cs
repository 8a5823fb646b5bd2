using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.API.Internal.History;
using EVDEFEN.FareRule;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.FareRule;

#nullable enable annotations

namespace EVDEFEN.API.Internal;

public abstract partial class GdsSessionOptimization
{
    /// <summary>
    /// The fare-rule decision of every quote the booking is ticketed on now (the actual quotes of
    /// the solution's pricings), keyed by the quote's tattoo, for the search to compare candidates
    /// with. Each fare component's rules are read fresh (category 16) and applied to the quote; the
    /// quote's decision takes, per action, the worse ruling of its components. A component without
    /// fare rules makes every action of its quote prohibited. Null when the decisions could not be
    /// read.
    /// </summary>
    protected async Task<PqDecision[]?> PrepareCurrentFareRuleDecisionsAsync(DataContext context, GdsBooking book,
        GdsPricingSolution pricingSolution, CancellationToken ct)
    {
        try
        {
            var decisions = new List<PqDecision>();
            foreach (var pricing in pricingSolution.PricingParameters ?? [])
            {
                foreach (var pq in pricing.GetActuals(context, book))
                {
                    ct.ThrowIfCancellationRequested();
                    decisions.Add(new PqDecision(pq.Tattoo, await GetFareRuleDecisionAsync(context, book, pq, ct).ConfigureAwait(false)));
                }
            }
            return decisions.ToArray();
        }
        catch (Exception e) when (e is not OperationCanceledException)
        {
            _logger.Error(e, "Cannot read the fare rule decisions of the current quotes of {Pnr}", book?.PNR);
            return null;
        }
    }

    private static async Task<GeneralizedDecision> GetFareRuleDecisionAsync(DataContext context, GdsBooking book, GdsPQ pq, CancellationToken ct)
    {
        GeneralizedDecision? result = null;
        var modifiers = new GdsFareRuleModifiers(pq);
        foreach (var fareComponent in pq.FareComponents ?? [])
        {
            var statistic = new ProcessingStatistic();
            // Fare rules are always read fresh; the caller's cache setting is put back after.
            var cacheUse = context.CacheUse;
            EVDEFEN.FareRule.FareRule? fareRule;
            try
            {
                context.CacheUse = CacheUseHint.No;
                fareRule = await EVDEFEN.FareRule.FareRule.BuildAsync(context, book.GdsType, fareComponent, pq.PCC, modifiers, ct,
                    statistic, pq.FareComponents, ["16"]).ConfigureAwait(false);
            }
            finally
            {
                context.CacheUse = cacheUse;
            }

            if (fareRule == null)
            {
                HistoryItemFindBetterValueNoFareRuleForEvaluation.Record(context, pq.Tattoo, fareComponent, statistic.Error);
                return new GeneralizedDecision(GeneralizedPossibilityEnum.None, GeneralizedPossibilityEnum.None,
                    GeneralizedPossibilityEnum.None, GeneralizedPossibilityEnum.None);
            }

            var decision = fareRule.ApplyRealPq(context, book, pq, fareComponent, null, statistic).GetGeneralizedDecision();
            result = result == null
                ? decision
                : new GeneralizedDecision(
                    Worse(result.RefundBefore, decision.RefundBefore),
                    Worse(result.RefundAfter, decision.RefundAfter),
                    Worse(result.ChangeBefore, decision.ChangeBefore),
                    Worse(result.ChangeAfter, decision.ChangeAfter));
        }
        return result ?? new GeneralizedDecision();
    }

    /// <summary>
    /// None (not possible) is worse than WithLoss, which is worse than Full.
    /// </summary>
    private static GeneralizedPossibilityEnum Worse(GeneralizedPossibilityEnum a, GeneralizedPossibilityEnum b) => a < b ? a : b;
}
