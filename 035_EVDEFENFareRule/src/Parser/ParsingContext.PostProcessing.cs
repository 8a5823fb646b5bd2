/*
 * Finishes a parsed fare rule. It de-duplicates and trims the refund, change and tax lists,
 * rebuilds the rule from them, marks tokens that any linked item refers to as used, and serializes
 * the rule to JSON. Refund and change lists go through the same ordered steps. ChargeApply entries
 * are merged into matching results, entries covered by a broader twin are dropped, and default
 * placeholder entries are removed when a real entry covers their time context. Finally, helper
 * result types are discarded.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Text.Json.Serialization;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Results;
using BelbeRix;
using BelbeRix.Similar;
using Formatting = Newtonsoft.Json.Formatting;

namespace EVDEFEN.FareRule.Parser;

public partial class ParsingContext
{
    public string GetDisplayJson()
    {
        // Returns an empty string when serialization yields null.
        return Rule.ObjectToJson(JsonHelper.ShowSettings, Formatting.Indented) ?? "";
    }

    public void CreateJsonFile(string path)
    {
        var jsonRule = GetDisplayJson();

        // GetDirectoryName returns null for a root path, which raises ApplicationException instead
        // of creating a folder. An existing file at path is overwritten.
        System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path))
                                            ?? throw new ApplicationException(
                                                "Could not create folder for file: " + path));
        System.IO.File.WriteAllText(path, jsonRule);
    }

    public void PostProcessing()
    {
        // Requires ParseTextBlocks to have built Rule. Distinct keeps the first of each group of
        // similar results, and OrderBy is stable, so equal weights keep list order. A null list
        // stays null through the ?. chain.
        if (Rule == null) throw new ApplicationException("Rule is null. Run ParseTextBlocks first.");

        var refunds = PostProcRefunds(Rule.Refunds)
            ?.Distinct(SimilarityComparer<Result>.Default)
            .OrderBy(x => x.GetWeight())
            .ToArray();
        var changes = PostProcChanges(Rule.Changes)
            ?.Distinct(SimilarityComparer<Result>.Default)
            .OrderBy(x => x.GetWeight())
            .ToArray();
        var taxes = Rule.Taxes
            ?.Distinct(SimilarityComparer<TaxesResultBase>.Default)
            .OrderBy(x => x.GetWeight())
            .ToArray();

        // NoShowTimeRules and Statistic are carried over; only the three lists are replaced.
        Rule = new FareRule(refunds, changes, taxes, Rule.NoShowTimeRules,
            Rule.Statistic, FareBasisCode);

        foreach (var token in AllTokens)
        {
            if (token.Used)
            {
                continue;
            }

            // Tokens referenced by any linked result or condition count as used, even where no
            // fabric marked them.
            if (AllLinkedResults.Any(x => x.Tokens.Any(t => t == token)))
            {
                token.MarkUsed();
                continue;
            }

            if (AllLinkedConditions.Any(x => x.Tokens.Any(t => t == token)))
            {
                token.MarkUsed();
                continue;
            }
            // token not used
        }
    }

    private IEnumerable<Result> PostProcChanges(Result[] changes)
    {
        if (changes == null) return null;

        // Works on a copy, so the incoming array is unchanged. ChargeApply entries are spread
        // first so the SelectionLogic and AppliesTo values they copy in take part in
        // ClearMinorCases' comparison.
        var list = new List<Result>(changes);
        DistributeChargeApply(list);
        ClearMinorCases(list);
        CleanDummyChangeCases(list);
        // The GetType equality check removes only these exact types, not types derived from them.
        Cleanup(list, [typeof(NoWaiver), typeof(NoChangesDiscount), typeof(ChangesDiscount)]);
        return list;
    }

    private IEnumerable<Result> PostProcRefunds(Result[] refunds)
    {
        if (refunds == null) return null;

        var list = new List<Result>(refunds);
        DistributeChargeApply(list);
        ClearMinorCases(list);
        CleanDummyRefundCases(list);
        Cleanup(list, [typeof(NoWaiver), typeof(NoRefundDiscount), typeof(RefundDiscount)]);
        return list;
    }

    /// <summary>
    /// Walks backwards and removes an entry when another entry matches it on every count: same
    /// exact type, similar penalty and conditions, same SelectionLogic and AppliesTo, and same
    /// RuleContext apart from the departure bits. The other entry's departure bits must also
    /// include all of the entry's. The &gt;= test can only hold with equality, because x &amp; left
    /// &amp; mask is a subset of left &amp; mask. So a left entry with BeforeDeparture matches an x
    /// with Before|After, but a left entry with Before|After does not match an x with only
    /// BeforeDeparture. Of two exact twins, the higher index is removed and the lower survives.
    /// </summary>
    private void ClearMinorCases(List<Result> results)
    {
        // remove minor penalties in change/refund cases
        for (var i = results.Count - 1; i >= 0; i--)
        {
            var leftItem = results[i];
            var similarResults = results.Where(x => x != leftItem
                                                    && x.GetType() == leftItem.GetType()
                                                    && SimilarityComparer<Penalty>.Default.Equals(x.Penalty, leftItem.Penalty)
                                                    && x.SelectionLogic == leftItem.SelectionLogic
                                                    && x.Conditions.IsSimilar(leftItem.Conditions)
                                                    && x.AppliesTo == leftItem.AppliesTo
                                                    && (int)(x.RuleContext & ~(RuleContextEnum.BeforeDeparture |
                                                                               RuleContextEnum.AfterDeparture)) ==
                                                    (int)(leftItem.RuleContext & ~(RuleContextEnum
                                                        .BeforeDeparture | RuleContextEnum.AfterDeparture))
                                                    && (int)(x.RuleContext & leftItem.RuleContext &
                                                             (RuleContextEnum.BeforeDeparture |
                                                              RuleContextEnum.AfterDeparture))
                                                    >= (int)(leftItem.RuleContext &
                                                             (RuleContextEnum.BeforeDeparture |
                                                              RuleContextEnum.AfterDeparture))
            ).ToArray();
            if (similarResults.Length == 0)
            {
                continue;
            }

            // A change entry is removed only if some similar change's ChangeType contains all of
            // its ChangeType bits. Its Precondition and ChangeProcedure flags are then OR-ed into
            // every similar change, so they are kept.
            if (leftItem is ChangeResultBase changeResult)
            {
                if (similarResults.OfType<ChangeResultBase>()
                    .All(x => (x.ChangeType & changeResult.ChangeType) != changeResult.ChangeType))
                {
                    continue;
                }

                foreach (var item in similarResults.OfType<ChangeResultBase>())
                {
                    item.Precondition |= changeResult.Precondition;
                    item.ChangeProcedure |= changeResult.ChangeProcedure;
                }
            }

            // After removal, i++ cancels the loop's i--, so the element that moved into index i is
            // checked again. When the removed item was last, the cap makes the next check start at
            // the new last element.
            results.RemoveAt(i);
            i++;
            if (i > results.Count) i = results.Count;
        }
    }

    /// <summary>
    /// Placeholder NoRefund entries (Defaults flag, no conditions) are dropped when unconditioned
    /// real Refund or FullRefund entries share any AnyTime bit with them. For example, if the real
    /// entries together carry bit X, a placeholder with X goes and one with only other bits stays.
    /// </summary>
    private void CleanDummyRefundCases(List<Result> results)
    {
        var allDummies = results.Where(x =>
            x is NoRefund && x.RuleContext.HasFlag(RuleContextEnum.Defaults) &&
            x.Conditions is not { Length: > 0 }).ToArray();

        if (allDummies.Length != 0)
        {
            var allReal = results.Where(x =>
                (x is Refund || x is FullRefund) && !x.RuleContext.HasFlag(RuleContextEnum.Defaults) &&
                x.Conditions is not { Length: > 0 }).ToArray();
            if (allDummies.Length != 0 && allReal.Length != 0)
            {
                var useCases = allReal.Aggregate(RuleContextEnum.Unknown,
                    (e, result) => e | (result.RuleContext & RuleContextEnum.AnyTime));
                foreach (var item in allDummies)
                {
                    if ((item.RuleContext & useCases) != 0) results.Remove(item);
                }
            }
        }
        
        // Separately, any FullRefund before departure that has an AfterBookingCondition with
        // LessThen of one day or less is removed.
        results.RemoveAll(x => x is FullRefund && x.RuleContext.HasFlag(RuleContextEnum.BeforeDeparture) && 
                               x.Conditions is { Length: > 0 } && x.Conditions.Any(c =>  c is AfterBookingCondition ab && ab.LessThen <= TimeSpan.FromDays(1)));
    }

    /// <summary>
    /// Applies the same placeholder rule as CleanDummyRefundCases, here for NoChanges against
    /// Changes and FreeChanges, without the extra FullRefund removal.
    /// </summary>
    private void CleanDummyChangeCases(List<Result> results)
    {
        // remove dummy NoChange rules
        var allDummies = results.Where(x =>
            x is NoChanges && x.RuleContext.HasFlag(RuleContextEnum.Defaults) &&
            x.Conditions is not { Length: > 0 }).ToArray();

        if (allDummies.Length != 0)
        {
            var allReal = results.Where(x =>
                (x is Changes || x is FreeChanges) && !x.RuleContext.HasFlag(RuleContextEnum.Defaults) &&
                x.Conditions is not { Length: > 0 }).ToArray();
            if (allDummies.Length != 0 && allReal.Length != 0)
            {
                var useCases = allReal.Aggregate(RuleContextEnum.Unknown,
                    (e, result) => e | (result.RuleContext & RuleContextEnum.AnyTime));
                foreach (var item in allDummies)
                {
                    if ((item.RuleContext & useCases) != 0) results.Remove(item);
                }
            }
        }
    }

    /// <summary>
    /// A ChargeApply entry gives its settings to every Changes or Refund main result that meets two
    /// tests. The result's conditions must cover the entry's, and an entry without conditions
    /// covers all. The result must also share the entry's BeforeDeparture or AfterDeparture flag.
    /// The entry is removed once it has given anything to at least one result; otherwise it stays
    /// in the list.
    /// </summary>
    private void DistributeChargeApply(ICollection<Result> results)
    {
        // Takes a snapshot, and removal happens only after the inner loop over results ends, so
        // neither loop is disturbed.
        var works = results.Where(x => (object)x is ChargeApply).ToArray();

        foreach (var work in works)
        {
            var workApplied = false;
            foreach (var newR in results)
            {
                if (newR is not MainResultBase baseResult || (newR is not Changes && newR is not Refund)) continue;
                var isCover = (work.Conditions?.Length ?? 0) == 0 ||
                              work.Conditions.CoveredBy(newR.Conditions);
                if (!isCover)
                {
                    continue;
                }

                if (work.RuleContext.HasFlag(RuleContextEnum.BeforeDeparture) &&
                    baseResult.RuleContext.HasFlag(RuleContextEnum.BeforeDeparture) ||
                    work.RuleContext.HasFlag(RuleContextEnum.AfterDeparture) &&
                    baseResult.RuleContext.HasFlag(RuleContextEnum.AfterDeparture))
                {
                    // NoShowSum is copied onto a NoShow result even if that result already has a
                    // selection logic.
                    if (baseResult.RuleContext.HasFlag(RuleContextEnum.NoShow) &&
                        work.SelectionLogic == PenaltySelectionLogicEnum.NoShowSum)
                    {
                        baseResult.SelectionLogic = PenaltySelectionLogicEnum.NoShowSum;
                        workApplied = true;
                    }

                    // Other settings move only between entries with the same NoShow state, and
                    // only fill values the target does not have yet.
                    if ((work.RuleContext & RuleContextEnum.NoShow) == (baseResult.RuleContext & RuleContextEnum.NoShow))
                    {
                        if (work.SelectionLogic.HasValue && work.SelectionLogic != PenaltySelectionLogicEnum.NoShowSum &&
                            !baseResult.SelectionLogic.HasValue)
                        {
                            baseResult.SelectionLogic = work.SelectionLogic;
                            workApplied = true;
                        }

                        if (work.AppliesTo.HasValue && !baseResult.AppliesTo.HasValue)
                        {
                            baseResult.AppliesTo = work.AppliesTo;
                            workApplied = true;
                        }
                    }
                }
            }

            if (workApplied) results.Remove(work);
        }
    }

    private static void Cleanup(List<Result> results, Type[] types)
    {
        results.RemoveAll(x => types.Any(t => x.GetType() == t));
    }
}
