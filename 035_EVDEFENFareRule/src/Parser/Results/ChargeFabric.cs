/*
 * Turns charge-application wording in a sentence into ChargeApply results, one for refunds and one
 * for changes depending on the rule context flags. All work happens in CreateResultPhase2, which
 * hands each charge or selection marker type to TryCollectResults together with a handler. Each
 * handler receives the sentence, matched tokens and rule context, and builds the results. The
 * per-unit handlers record where the charge applies and compute a selection logic from the same
 * tokens; the selection handlers fix the selection logic and leave the applies-to value null.
 * SaturateResults later attaches a selection logic found in the sentence to the nearest
 * ChargeApply that still lacks one.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Results;

public class ChargeFabric : ResultFabricBase
{
    public override bool Init()
    {
        return true;
    }

    /// <summary>
    /// The first phase yields nothing; charge results are built only in the second phase.
    /// </summary>
    public override LinkedResult[] CreateResult(TextBlock textBlock, Sentence sentence)
    {
        return [];
    }

    public override LinkedResult[] CreateResultPhase2(TextBlock textBlock, Sentence sentence)
    {
        List<LinkedResult> result = [];

        // Every handler appends into the same list, so results come out in the order of these
        // calls: the five per-unit markers first, then the three selection markers.
        TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.ChargePerFareComponentMarker, result, PerFareComponent);
        TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.ChargePerCouponMarker, result, PerCoupon);
        TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.ChargePerTicketMarker, result, PerTicket);
        TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.ChargePerDirectionMarker, result, PerDirection);
        TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.ChargePerPricingUnitMarker, result, PerPU);
        TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.SelectSumMarker, result, SelectSum);
        TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.SelectHighestMarker, result, SelectHighest);
        TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.SelectNoShowSumMarker, result, SelectNoShowSum);

        return result.ToArray();
    }

    private LinkedResult[] SelectSum(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        return SelectionLogicChargeApply(sentence, tokens, ruleContext, PenaltySelectionLogicEnum.Sum);
    }

    private LinkedResult[] SelectNoShowSum(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        return SelectionLogicChargeApply(sentence, tokens, ruleContext, PenaltySelectionLogicEnum.NoShowSum);
    }

    private LinkedResult[] SelectHighest(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        return SelectionLogicChargeApply(sentence, tokens, ruleContext, PenaltySelectionLogicEnum.Highest);
    }

    /// <summary>
    /// A sentence whose context carries both Refunds and Changes yields two results over the same
    /// tokens, refund first; with neither flag the array is empty. The applies-to value is passed
    /// as null because these markers state only how penalties are combined.
    /// </summary>
    private static LinkedResult[] SelectionLogicChargeApply(Sentence sentence, List<TokenBase> tokens, RuleContextEnum ruleContext, PenaltySelectionLogicEnum logic)
    {
        List<LinkedResult> result = [];
        if (ruleContext.HasFlag(RuleContextEnum.Refunds))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Refund, ruleContext, null, logic)));
            
        if (ruleContext.HasFlag(RuleContextEnum.Changes))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Change, ruleContext, null, logic)));

        return result.ToArray();
    }

    private LinkedResult[] PerFareComponent(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        List<LinkedResult> result = [];
        // The same tokens list is passed to CalculatePenaltySelection and then into both results,
        // and the selection is handed unchanged to both ChargeApply constructors; SaturateResults
        // only fills results whose SelectionLogic is still null.
        var selection = CalculatePenaltySelection(sentence, tokens);
        
        // Refund is added before Change; PerCoupon, PerTicket, PerDirection and PerPU repeat this
        // shape and differ only in the applies-to value.
        if (ruleContext.HasFlag(RuleContextEnum.Refunds))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Refund, ruleContext,
                PenaltyAppliesToEnum.PerFareComponent, selection)));

        if (ruleContext.HasFlag(RuleContextEnum.Changes))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Change, ruleContext,
                PenaltyAppliesToEnum.PerFareComponent, selection)));

        return result.ToArray();
    }

    private LinkedResult[] PerCoupon(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        List<LinkedResult> result = [];
        var selection = CalculatePenaltySelection(sentence, tokens);
        
        if (ruleContext.HasFlag(RuleContextEnum.Refunds))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Refund, ruleContext,
                PenaltyAppliesToEnum.PerCoupon, selection)));

        if (ruleContext.HasFlag(RuleContextEnum.Changes))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Change, ruleContext,
                PenaltyAppliesToEnum.PerCoupon, selection)));

        return result.ToArray();
    }

    private LinkedResult[] PerTicket(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        List<LinkedResult> result = [];
        var selection = CalculatePenaltySelection(sentence, tokens);
        
        if (ruleContext.HasFlag(RuleContextEnum.Refunds))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Refund, ruleContext,
                PenaltyAppliesToEnum.PerTicket, selection)));

        if (ruleContext.HasFlag(RuleContextEnum.Changes))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Change, ruleContext,
                PenaltyAppliesToEnum.PerTicket, selection)));

        return result.ToArray();
    }

    private LinkedResult[] PerDirection(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        List<LinkedResult> result = [];
        var selection = CalculatePenaltySelection(sentence, tokens);
        
        if (ruleContext.HasFlag(RuleContextEnum.Refunds))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Refund, ruleContext,
                PenaltyAppliesToEnum.PerDirection, selection)));

        if (ruleContext.HasFlag(RuleContextEnum.Changes))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Change, ruleContext,
                PenaltyAppliesToEnum.PerDirection, selection)));

        return result.ToArray();
    }

    private LinkedResult[] PerPU(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens,
        RuleContextEnum ruleContext)
    {
        List<LinkedResult> result = [];
        var selection = CalculatePenaltySelection(sentence, tokens);
        
        if (ruleContext.HasFlag(RuleContextEnum.Refunds))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Refund, ruleContext,
                PenaltyAppliesToEnum.PerPricingUnit, selection)));

        if (ruleContext.HasFlag(RuleContextEnum.Changes))
            result.Add(new LinkedResult(sentence.Id, tokens, new ChargeApply(ActionTypeEnum.Change, ruleContext,
                PenaltyAppliesToEnum.PerPricingUnit, selection)));

        return result.ToArray();
    }

    /// <summary>
    /// Starts from an empty token list; whatever tokens CalculatePenaltySelection leaves in it are
    /// used to find the nearest ChargeApply and are then marked used. If no selection logic is
    /// found, nothing changes.
    /// </summary>
    public override void SaturateResults(Sentence sentence)
    {
        var selectionLogicTokens = new List<TokenBase>();
        var selectionLogic = CalculatePenaltySelection(sentence, selectionLogicTokens);
        if (!selectionLogic.HasValue)
            return;
        
        // The search is limited to ChargeApply results; the as-cast and the null check below cover
        // both no match and a result of another type.
        var result = sentence.GetClosestResult(selectionLogicTokens, [typeof(ChargeApply)])?.Result as ChargeApply;
        // An existing selection logic is never overwritten, and the tokens are marked used only
        // when it was actually assigned, so they stay available otherwise.
        if (result != null && result.SelectionLogic == null)
        {
            result.SelectionLogic = selectionLogic;
            foreach (var t in selectionLogicTokens)
            {
                t.MarkUsed();
            }
        }
    }
}
