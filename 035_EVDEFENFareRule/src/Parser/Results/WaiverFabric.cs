/*
 * Turns waiver conditions already attached to a sentence into free-change and full-refund results.
 * The first phase returns nothing. CreateResultPhase2 collects the unused WaiverCondition entries
 * and pools their tokens. The rule context from the base GetRuleContext then decides which results
 * to build.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Results;

public class WaiverFabric : ResultFabricBase
{
    /// <inheritdoc />
    public override bool Init() => true;

    /// <inheritdoc />
    public override LinkedResult[] CreateResult(
        TextBlock textBlock,
        Sentence sentence)
    {
        return [];
    }

    /// <inheritdoc />
    public override LinkedResult[] CreateResultPhase2(
        TextBlock textBlock,
        Sentence sentence)
    {
        List<LinkedResult> results = [];
        
        LinkedCondition[] conditions = sentence.GetUnusedConditions<WaiverCondition>(false);
        if (conditions.Length == 0)
            return [];
        
        List<TokenBase> tokens = conditions
            .SelectMany(x => x.Tokens)
            .ToList();

        RuleContextEnum ruleContext = GetRuleContext(textBlock, sentence, tokens);
        // Changes and Refunds are checked independently, and the condition array is fetched once.
        // A context with both flags therefore gives two results sharing the same tokens and
        // conditions, even though the first block already marked them Used. A context with neither
        // flag gives an empty array and leaves the conditions unmarked.
        if (ruleContext.HasFlag(RuleContextEnum.Changes))
        {
            var linked = new LinkedResult(
                sentence.Id,
                tokens,
                new FreeChanges(
                    ruleContext: ruleContext,
                    changeType: ChangeTypeEnum.Unknown));
            // Each result carries the waiver conditions, which are then flagged Used.
            linked.Conditions.AddRange(conditions);
            foreach (var condition in conditions)
            {
                condition.Used = true;
            }
            results.Add(linked);
        }
        
        if (ruleContext.HasFlag(RuleContextEnum.Refunds))
        {
            var linked = new LinkedResult(
                sentence.Id,
                tokens,
                new FullRefund(ruleContext));
            linked.Conditions.AddRange(conditions);
            foreach (var condition in conditions)
            {
                condition.Used = true;
            }
            results.Add(linked);
        }

        return results.ToArray();
    }
}
