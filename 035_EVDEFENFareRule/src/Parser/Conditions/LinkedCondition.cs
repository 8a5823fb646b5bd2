using System.Collections.Generic;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Conditions;

/// <summary>
/// Binds a parsed condition to the sentence and the tokens it was derived from; constructing one
/// marks all of those tokens used.
/// </summary>
public class LinkedCondition : LinkedItemBase
{
    public LinkedCondition(
        int sentenceId,
        IEnumerable<TokenBase> tokens,
        FareRuleCondition condition)
        : base(sentenceId, tokens, false)
    {
        Condition = condition;

        // By default, all context was used to establish the condition, so let's mark all tokens used.
        foreach (var token in Tokens)
        {
            token.MarkUsed();
        }
    }

    public FareRuleCondition Condition { get; }

    /// <summary>
    /// Set by later linking steps; ToString shows it as Used or NotUsed.
    /// </summary>
    public bool Used { get; set; }

    public ContextDirectionEnum ContextUsed { get; set; }

    public override string ToString() => $"{(Used ? "Used" : "NotUsed")} {Condition}";
}
