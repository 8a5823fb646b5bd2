/*
 * Turns refund wording found in a fare-rule sentence into LinkedResult objects, then adds
 * selection logic and waiver codes to refund results already attached to a sentence. CreateResult
 * runs a fixed sequence of TryCollectResults calls, one per marker or meta-token kind. Each call
 * has a builder that receives the sentence, the block, the matched tokens and a rule context, and
 * its results go into one shared list. Builders change shared state as they go: they append
 * context markers to the token list and flag conditions or markers as used. Later builders and
 * SaturateResults therefore only see what earlier steps left unconsumed. SaturateResults is a
 * separate pass over results already linked to the sentence.
 */
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Results;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Results
{
    /// <summary>
    /// Produces FullRefund, NoRefund and Refund results, where a Refund carries an optional penalty
    /// plus applies-to and selection logic.
    /// </summary>
    public class RefundFabric : ResultFabricBase
    {
           /// <summary>
           /// Needs no setup, so it always reports success.
           /// </summary>
           public override bool Init()
        {
            return true;
        }

        /// <summary>
        /// Call order matters. BuildFullRefund consumes the sentence's waiver conditions before
        /// CollectNoCharges looks for unused waiver conditions, and the penalty-amount builder
        /// consumes a one-way marker.
        /// </summary>
        public override LinkedResult[] CreateResult(TextBlock textBlock, Sentence sentence)
        {
            var result = new List<LinkedResult>();

            TryCollectResults(
                textBlock, 
                sentence,
                RegexMarkerTypeEnum.FullRefundMarker,
                result,
                (sen, block, tokens, context) => BuildFullRefund(sen, block, tokens, context),
                RuleContextEnum.Refunds);


            // This generic overload is keyed by meta-token type instead of a regex marker type.
            TryCollectResults< PenaltyAmountMetaToken>(
                textBlock,
                sentence,
                result,
                (sen, block, tokens, context) => CollectByPenaltyAmount(sen, block, tokens, context),
                RuleContextEnum.Refunds);

            TryCollectResults<PenaltyPercentMetaToken>(
                textBlock,
                sentence,
                result,
                (sen, block, tokens, context) => CollectByPenaltyPercent(sen, block, tokens, context),
                RuleContextEnum.Refunds);

            TryCollectResults(
                textBlock,
                sentence,
                RegexMarkerTypeEnum.PenaltyNonRefundableCreditMarker,
                result,
                (sen, block, tokens, context) => BuildNonRefundableCredit(sen, block, tokens, context),
                RuleContextEnum.Refunds);


            TryCollectResults(
                textBlock,
                sentence,
                RegexMarkerTypeEnum.PenaltyOneWay,
                result,
                (sen, block, tokens, context) => BuildPenaltyOneWay(sen, block, tokens, context),
                RuleContextEnum.Refunds);


            TryCollectResults(
                textBlock,
                sentence,
                RegexMarkerTypeEnum.RefundPermittedMarker,
                result,
                (sen, block, tokens, context) => CollectPermitted(sen, block, tokens, context),
                RuleContextEnum.Refunds);


            // This registration needs a refund context marker in the block or sentence, and the
            // builder returns nothing without one.
            TryCollectResults(
                textBlock,
                sentence,
                RegexMarkerTypeEnum.NonRefundMarker,
                result,
                (sen, block, tokens, context) => CollectNonRefund(sen, block, tokens, context),
                RuleContextEnum.Refunds);

            // The same marker type is registered again with the Unknown context. Its builder
            // produces a NoRefund whether or not a refund context marker is found.
            TryCollectResults(
                textBlock,
                sentence,
                RegexMarkerTypeEnum.NonRefundMarker,
                result,
                (sen, block, tokens, context) => CollectNonRefundNoContext(sen, block, tokens, context),
                RuleContextEnum.Unknown);


            TryCollectResults(
                textBlock,
                sentence,
                RegexMarkerTypeEnum.NoChargeMarker,
                result,
                CollectNoCharges,
                RuleContextEnum.Refunds
            );

            return result.ToArray();
        }

        /// <summary>
        /// Returns exactly one FullRefund, carrying every waiver condition the sentence still has
        /// unused.
        /// </summary>
        private static LinkedResult[] BuildFullRefund(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var result = new LinkedResult(sentence.Id, tokens, new FullRefund(ruleContext));
            // The conditions found are flagged as used, so no later result in this sentence or in
            // SaturateResults can claim them again.
            var conditions = sentence.GetUnusedConditions<WaiverCondition>(false);

            if (conditions is { Length: > 0 })
            {
                result.Conditions.AddRange(conditions);

                foreach (var condition in conditions)
                {
                    condition.Used = true;
                }
            }

            return new[]
            {
                result
            };
        }

        /// <summary>
        /// Returns an empty array when no refund context marker is found, so this registration only
        /// fires in an explicit refund context.
        /// </summary>
        private static LinkedResult[] CollectNonRefund(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var refundContext = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.RefundContextMarker);

            if (refundContext == null) return Array.Empty<LinkedResult>();

            // The context marker is added to the matched tokens so that it is linked to the result
            // alongside them.
            tokens.Add(refundContext);

            return new[]
            {
                new LinkedResult(sentence.Id, tokens, new NoRefund(ruleContext))
            };
        }

        /// <summary>
        /// Always returns one NoRefund, and links the refund context marker only when one exists.
        /// </summary>
        private static LinkedResult[] CollectNonRefundNoContext(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var refundContext = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.RefundContextMarker);

            if (refundContext != null) tokens.Add(refundContext);

            return new[]
            {
                new LinkedResult(sentence.Id, tokens, new NoRefund(ruleContext))
            };
        }

        /// <summary>
        /// Builds a Refund from a penalty amount. It marks the amount as one-way if a PenaltyOneWay
        /// marker appears anywhere in the sentence, not only among the matched tokens.
        /// </summary>
        private static LinkedResult[] CollectByPenaltyAmount(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var oneWayMarker = sentence.Tokens.OfType<RegexMarker>()
                .FirstOrDefault(x => x.MarkerType == RegexMarkerTypeEnum.PenaltyOneWay);

            var oneWay = oneWayMarker != null;

            // Consuming the one-way marker here ties it to this amount, so it is not read again as
            // a standalone one-way penalty.
            oneWayMarker?.MarkUsed();

            // First throws if no PenaltyAmountMetaToken is among the tokens, so this builder
            // relies on being called with one.
            var marker = tokens.OfType<PenaltyAmountMetaToken>().First();

            var penalty = new PenaltyAmount(marker.Amounts, oneWay);

            // Both helpers receive the same mutable token list. SaturateResults passes an empty
            // list and then marks its contents used, which shows the helpers can append tokens
            // they rely on.
            var appliesTo = CalculatePenaltyAppliesTo(sentence, tokens);
            var selectionLogic = CalculatePenaltySelection(sentence, tokens);

            var result = new LinkedResult(
                sentence.Id, 
                tokens, 
                new Refund(ruleContext, penalty, appliesTo, selectionLogic));

            return new[]
            {
                result
            };
        }

        /// <summary>
        /// Builds the percentage version of the penalty refund. Unlike the amount version, it does
        /// not look for a one-way marker.
        /// </summary>
        private static LinkedResult[] CollectByPenaltyPercent(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var marker = tokens.OfType<PenaltyPercentMetaToken>().First();

            var penalty = new PenaltyPercent(marker.Percent);

            var appliesTo = CalculatePenaltyAppliesTo(sentence, tokens);
            var selectionLogic = CalculatePenaltySelection(sentence, tokens);

            var result = new LinkedResult(
                sentence.Id,
                tokens,
                new Refund(ruleContext, penalty, appliesTo, selectionLogic));

            return new[]
            {
                result
            };
        }

        /// <summary>
        /// The refund context marker is optional here, and the result is a Refund whose penalty is
        /// a non-refundable credit.
        /// </summary>
        private static LinkedResult[] BuildNonRefundableCredit(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var refundContext = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.RefundContextMarker);

            if (refundContext != null)
            {
                tokens.Add(refundContext);
            }

            var penalty = new CreditPenalty(CreditPenaltyTypeEnum.NonRefundable);
            var appliesTo = CalculatePenaltyAppliesTo(sentence, tokens);
            var selectionLogic = CalculatePenaltySelection(sentence, tokens);

            var result = new LinkedResult(
                sentence.Id,
                tokens,
                new Refund(ruleContext, penalty, appliesTo, selectionLogic));

            return new[]
            {
                result
            };
        }

        /// <summary>
        /// Wraps a standalone one-way penalty marker in a Refund, and links a refund context marker
        /// if one is found.
        /// </summary>
        private static LinkedResult[] BuildPenaltyOneWay(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var refundContext = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.RefundContextMarker);

            if (refundContext != null)
            {
                tokens.Add(refundContext);
            }

            var penalty = new OneWayPenalty();
            var appliesTo = CalculatePenaltyAppliesTo(sentence, tokens);
            var selectionLogic = CalculatePenaltySelection(sentence, tokens);

            var result = new LinkedResult(
                sentence.Id,
                tokens,
                new Refund(ruleContext, penalty, appliesTo, selectionLogic));

            return new[]
            {
                result
            };
        }

        /// <summary>
        /// Builds a Refund with a null penalty: refunds are permitted but no penalty is stated in
        /// the matched tokens.
        /// </summary>
        private static LinkedResult[] CollectPermitted(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var refundContext = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.RefundContextMarker);

            if (refundContext != null)
            {
                tokens.Add(refundContext);
            }

            Penalty? penalty = null;
            var appliesTo = CalculatePenaltyAppliesTo(sentence, tokens);
            var selectionLogic = CalculatePenaltySelection(sentence, tokens);

            var result = new LinkedResult(
                sentence.Id,
                tokens,
                new Refund(ruleContext, penalty, appliesTo, selectionLogic));

            return new[]
            {
                result
            };
        }

        /// <summary>
        /// Resolves a no-charge marker into a FullRefund, taking a condition or tokens from an
        /// earlier sentence where possible. For example, if sentence A has no results and an unused
        /// WaiverCondition, and sentence B has the marker and no linked conditions, B's FullRefund
        /// carries A's condition.
        /// </summary>
        private LinkedResult[] CollectNoCharges(
            Sentence sentence,
            TextBlock textBlock,
            List<TokenBase> tokens,
            RuleContextEnum ruleContext)
        {
            if (sentence.LinkedConditions.Count > 0) 
            {
                // Picks the nearest earlier sentence that has a Refund or NoRefund result, then
                // takes the first such result inside it.
                var previousCategoryWithResult = textBlock
                    .GetPreviousSentences(sentence)
                    .LastOrDefault(x => x.LinkedResults.Any(r => r.Result is Refund or NoRefund));

                var latestResult = previousCategoryWithResult?
                    .LinkedResults
                    .FirstOrDefault(r => r.Result is Refund or NoRefund);

                if (latestResult != null)
                {
                    // Union merges the earlier result's tokens into this one without duplicates.
                    // The earlier result itself is left unchanged.
                    return new[]
                    {
                        new LinkedResult(sentence.Id, tokens.Union(latestResult.Tokens), new FullRefund(ruleContext))
                    };
                }
            }
            else
            {
                // Without conditions of its own, the sentence borrows an unused waiver condition
                // from the nearest earlier sentence that produced no results.
                var previousCategoryWithResult = textBlock
                    .GetPreviousSentences(sentence)
                    .LastOrDefault(x => x.LinkedResults.Count == 0 
                                        && x.LinkedConditions.Any(c => !c.Used && c.Condition is WaiverCondition));

                var condition = previousCategoryWithResult?.LinkedConditions
                    .FirstOrDefault(c => !c.Used && c.Condition is WaiverCondition);

                if (condition != null)
                {
                    var result = new LinkedResult(sentence.Id, tokens, new FullRefund(ruleContext));
                    result.Conditions.Add(condition);
                    // The borrowed condition is flagged as used so that a later no-charge sentence
                    // cannot attach it again.
                    condition.Used = true;

                    return new[]
                    {
                        result
                    };
                }
            }


            // This fallback is also reached when the sentence has conditions but no earlier
            // refund-type result exists.
            var fullRefund = new LinkedResult(sentence.Id, tokens, new FullRefund(ruleContext));

            return new[]
            {
                fullRefund
            };
        }

        /// <summary>
        /// Runs after results exist. It fills a missing selection logic on the nearest Refund and
        /// attaches waiver-code markers to refund results.
        /// </summary>
        public override void SaturateResults(Sentence sentence)
        {
            var tokens = new List<TokenBase>();

            var penaltySelectionLogic = CalculatePenaltySelection(sentence, tokens);

            if (penaltySelectionLogic != null)
            {
                // The tokens gathered by CalculatePenaltySelection are passed in to locate the
                // closest Refund result.
                var penaltyResult = sentence.GetClosestResult(tokens, new Type[] { typeof(Refund) });

                var refundResult = penaltyResult?.Result as Refund;

                // An existing selection logic is never overwritten, and the gathered tokens are
                // only consumed when the value is actually applied.
                if (refundResult is { SelectionLogic: null })
                {
                    refundResult.SelectionLogic = penaltySelectionLogic;

                    foreach (var token in tokens)
                    {
                        token.MarkUsed();
                    }
                }
            }

            var waiverCodeMarkers = sentence
                .GetUnusedMarkers(RegexMarkerTypeEnum.NeedWaiverCodeMarker);

            if (waiverCodeMarkers is { Length: > 0 })
            {
                foreach (var waiverCodeMarker in waiverCodeMarkers)
                {
                    // The lookup first uses the default direction, then retries looking up the
                    // sentence when nothing is found.
                    var result = sentence.GetClosestResult([waiverCodeMarker], new[] { typeof(Refund) }) 
                                 ??
                                 sentence.GetClosestResult([waiverCodeMarker], [typeof(Refund)], ContextDirectionEnum.Up);

                    // Only a RefundResultBase without a waiver code is filled, so each result
                    // takes the first marker that reaches it and later markers for it stay unused.
                    if (result?.Result is RefundResultBase refundResult && refundResult.WaiverCode == null)
                    {
                        if (string.IsNullOrWhiteSpace(refundResult.WaiverCode))
                            refundResult.WaiverCode = waiverCodeMarker.Text.ReplaceAll("\n", "").ReplaceAll("\r", " ")
                                .ReplaceAll("  ", " ");
                        else
                            refundResult.WaiverCode = refundResult.WaiverCode + " " + waiverCodeMarker.Text
                                .ReplaceAll("\n", "").ReplaceAll("\r", " ").ReplaceAll("  ", " ");

                        // The marker is linked to the result and consumed so that a later pass
                        // does not attach it again.
                        result.AddToken(waiverCodeMarker);
                        waiverCodeMarker.MarkUsed();
                    }
                }

                
            }
        }

        
    }
}
