/*
 * Turns change-related markers and penalty meta tokens in a sentence into Changes, NoChanges and
 * FreeChanges results. A later pass attaches selection logic, preconditions, change procedures and
 * inheritance flags to Changes results that already sit near a sentence. CreateResult runs a fixed
 * sequence of TryCollectResults calls, each pairing a marker type or meta-token type with a
 * builder, and gathers all results into one array. SaturateResults collects every marker it
 * consumes into one token list and marks them used at the end.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Parser.Conditions;

namespace EVDEFEN.FareRule.Parser.Results
{
    public class ChangesFabric:ResultFabricBase
    {
        private delegate LinkedResult Builder(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext);

        public override bool Init()
        {
            return true;
        }

        /// <summary>
        /// The calls run in a fixed order and append into one list: first the permitted marker,
        /// then the combined amount-and-percent penalty token before the amount-only and
        /// percent-only tokens, then the no-change and no-charge markers. Every builder receives
        /// RuleContextEnum.Changes.
        /// </summary>
        public override LinkedResult[] CreateResult(TextBlock textBlock, Sentence sentence)
        {
            var result = new List<LinkedResult>();

            TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.ChangePermittedMarker, result, CollectPermitted, RuleContextEnum.Changes);

            TryCollectResults<PenaltyAmountAndPercentMetaToken>(textBlock, sentence, result, CollectByBothPenalty, RuleContextEnum.Changes);
            TryCollectResults<PenaltyAmountMetaToken>(textBlock, sentence, result, CollectByPenaltyAmount, RuleContextEnum.Changes);
            TryCollectResults<PenaltyPercentMetaToken>(textBlock, sentence, result, CollectByPenaltyPercent, RuleContextEnum.Changes);
            TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.NoChangeMarker, result, CollectNoChanges, RuleContextEnum.Changes);
            TryCollectResults(textBlock, sentence, RegexMarkerTypeEnum.NoChargeMarker, result, CollectNoCharges, RuleContextEnum.Changes);


            return result.ToArray();
        }

        /// <summary>
        /// A no-charge marker in a sentence with linked conditions borrows the change type from the
        /// nearest earlier Changes or NoChanges result in the same block. For example, if an
        /// earlier sentence produced NoChanges with some change type and this conditioned sentence
        /// says no charge, the result is FreeChanges with that type and the tokens of both results.
        /// Otherwise the change type is worked out from this sentence alone: when there are no
        /// conditions, no earlier match, or a null ChangeType.
        /// </summary>
        private LinkedResult[] CollectNoCharges(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            if (sentence.LinkedConditions.Count > 0)
            {
                // LastOrDefault takes the final matching sentence in the order
                // GetPreviousSentences returns them, or null when none matches.
                var previousResult =
                    textBlock.GetPreviousSentences(sentence)
                        .LastOrDefault(x => x.LinkedResults.Any(r => r.Result is EVDEFEN.FareRule.Results.Changes || r.Result is EVDEFEN.FareRule.Results.NoChanges));

                // Within that sentence the first Changes or NoChanges result is used; the
                // null-conditional keeps this null when no sentence was found.
                var prevLinkedResult =
                        previousResult?.LinkedResults
                            .FirstOrDefault(r => r.Result is EVDEFEN.FareRule.Results.Changes || r.Result is EVDEFEN.FareRule.Results.NoChanges);

                if (prevLinkedResult != null)
                {
                    // Each as-cast gives null for the other type, so ?? takes ChangeType from
                    // whichever of the two the result is. The value is still null when that
                    // ChangeType itself is null.
                    var resultProperly = (prevLinkedResult.Result as EVDEFEN.FareRule.Results.Changes)?.ChangeType ?? (prevLinkedResult.Result as EVDEFEN.FareRule.Results.NoChanges)?.ChangeType;
                    // Union merges this sentence's tokens with the earlier result's tokens and
                    // drops repeats.
                    if (resultProperly!=null)
                        return
                            [
                                new LinkedResult(sentence.Id, tokens.Union(prevLinkedResult.Tokens),
                                    new EVDEFEN.FareRule.Results.FreeChanges(ruleContext, resultProperly.Value))
                            ];
                }
            }

            //Но може бути і окреме правило на значок
            return
                new LinkedResult[]
                {

                    new (sentence.Id, tokens, new EVDEFEN.FareRule.Results.FreeChanges(ruleContext, CalculateChangeType(sentence, tokens)))
                };
        }

        /// <summary>
        /// NoChanges takes its change type from this sentence's tokens only, with no look-back as
        /// in the no-charge case.
        /// </summary>
        private LinkedResult[] CollectNoChanges(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var changeType = CalculateChangeType(sentence, tokens);
            return
                new LinkedResult[]
                {
                    new(sentence.Id, tokens, new EVDEFEN.FareRule.Results.NoChanges(ruleContext, changeType))
                };
        }

        /// <summary>
        /// The one-way marker is searched across all of the sentence's tokens, not just the matched
        /// ones. It is marked used at once and is not added to the result's token list. Its
        /// presence flags the penalty amount as applying to one way only.
        /// </summary>
        private static LinkedResult[] CollectByPenaltyAmount(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var oneWay = sentence.Tokens.OfType<RegexMarker>().FirstOrDefault(x => x.MarkerType == RegexMarkerTypeEnum.PenaltyOneWay);
            var isPenaltyForOneWayOnly = oneWay != null;
            oneWay?.MarkUsed();

            // First() throws if the matched tokens hold no PenaltyAmountMetaToken.
            var penaltyAmount = tokens.OfType<PenaltyAmountMetaToken>().First();

            // Despite the variable name, this is a PenaltyAmount that carries the amounts and the
            // one-way flag.
            var penaltyPercent = new EVDEFEN.FareRule.Results.PenaltyAmount(penaltyAmount.Amounts,  isPenaltyForOneWayOnly );
            var penaltyAppliesTo = ResultFabricBase.CalculatePenaltyAppliesTo(sentence, tokens);
            var penaltySelection = ResultFabricBase.CalculatePenaltySelection(sentence, tokens);
            // Preconditions and change procedure start as None here. SaturateResults ORs flags
            // into them on Changes results near a sentence that carries the matching markers.
            var preconditions = PreconditionEnum.None;
            var changeProcedure = ChangeProcedureEnum.None;
            var changeType = CalculateChangeType(sentence, tokens);
            return
                new LinkedResult[]
                {
                    new (sentence.Id, tokens, new EVDEFEN.FareRule.Results.Changes(ruleContext, changeType, penaltyPercent, penaltyAppliesTo, penaltySelection, preconditions,changeProcedure))
                };
        }

        private static LinkedResult[] CollectByPenaltyPercent(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            // First() throws if no PenaltyPercentMetaToken is among the matched tokens; only its
            // percent is carried over.
            var penaltyPercent = tokens.OfType<PenaltyPercentMetaToken>().First();
            var _penaltyPercent = new EVDEFEN.FareRule.Results.PenaltyPercent(penaltyPercent.Percent);
            var penaltyAppliesTo = ResultFabricBase.CalculatePenaltyAppliesTo(sentence, tokens);
            var penaltySelection = ResultFabricBase.CalculatePenaltySelection(sentence, tokens);
            var preconditions = PreconditionEnum.None;
            var changeProcedure = ChangeProcedureEnum.None;
            var changeType = CalculateChangeType(sentence, tokens);
            return
                new LinkedResult[]
                {
                    new (sentence.Id, tokens, new EVDEFEN.FareRule.Results.Changes(ruleContext, changeType, _penaltyPercent, penaltyAppliesTo, penaltySelection, preconditions,changeProcedure))
                };
        }

        private static LinkedResult[] CollectByBothPenalty(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            var amountAndPercent = tokens.OfType<PenaltyAmountAndPercentMetaToken>().First();
            // Amounts, percent and the Choose value from the meta token are passed through
            // unchanged.
            var penalty = new EVDEFEN.FareRule.Results.PenaltyAmountAndPercent(amountAndPercent.Amounts, amountAndPercent.Percent, amountAndPercent.Choose);
            var penaltyAppliesTo = ResultFabricBase.CalculatePenaltyAppliesTo(sentence, tokens);
            var penaltySelection = ResultFabricBase.CalculatePenaltySelection(sentence, tokens);
            var preconditions = PreconditionEnum.None;
            var changeProcedure = ChangeProcedureEnum.None;
            var changeType = CalculateChangeType(sentence, tokens);
            return
                new LinkedResult[]
                {
                    new (sentence.Id, tokens, new EVDEFEN.FareRule.Results.Changes(ruleContext, changeType, penalty, penaltyAppliesTo, penaltySelection, preconditions,changeProcedure))
                };
        }

        /// <summary>
        /// Found markers are appended to the caller's token list so SaturateResults can mark them
        /// used afterwards. With no marker the result stays None.
        /// </summary>
        static PreconditionEnum CalculatePreconditions(Sentence sentence, List<TokenBase> tokens)
        {
            var result = PreconditionEnum.None;

            var markers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.PreconditionNoFareReductionMarker);
            if (markers.Any())
            {
                tokens.AddRange(markers);
                result |= PreconditionEnum.NoFareReduction;
            }

            return result;
        }

        /// <summary>
        /// Each of the three marker kinds is checked on its own and its flag is ORed in, so several
        /// flags can combine. For example, collect-fare-difference and lower-difference-allowed
        /// markers together give CollectFareDifference | ReturnLowerDifferenceAllowed.
        /// </summary>
        static ChangeProcedureEnum CalculateChangeProcedure(Sentence sentence, List<TokenBase> tokens)
        {
            var result = ChangeProcedureEnum.None;
            var markers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeProcedureCollectFareDifferenceMarker);
            if (markers.Any())
            {
                tokens.AddRange(markers);
                result |= ChangeProcedureEnum.CollectFareDifference;
            }
            markers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeProcedureReturnDifferenceInOriginalFopMarker);
            if (markers.Any())
            {
                tokens.AddRange(markers);
                result |= ChangeProcedureEnum.ReturnDifferenceInOriginalFop;
            }
            markers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeProcedureReturnLowerDifferenceAllowedMarker);
            if (markers.Any())
            {
                tokens.AddRange(markers);
                result |= ChangeProcedureEnum.ReturnLowerDifferenceAllowed;
            }

            return result;
        }

        /// <summary>
        /// Follows the same pattern as the other calculators, with a single marker kind mapped to
        /// NonRefRemainsNonRef.
        /// </summary>
        static InheritanceEnum CalculateInheritance(Sentence sentence, List<TokenBase> tokens)
        {
            var result = InheritanceEnum.None;
            var markers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.InheritanceNonRefRemainsNonRefMarker);
            if (markers.Any())
            {
                tokens.AddRange(markers);
                result |= InheritanceEnum.NonRefRemainsNonRef;
            }

            return result;
        }

        private static LinkedResult[] CollectPermitted(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext)
        {
            // A permitted-change marker yields a Changes result with no penalty attached.
            EVDEFEN.FareRule.Results.Penalty? penalty = null;
            var penaltyAppliesTo = ResultFabricBase.CalculatePenaltyAppliesTo(sentence, tokens);
            var penaltySelection = ResultFabricBase.CalculatePenaltySelection(sentence, tokens);           
            var changeType = CalculateChangeType(sentence, tokens);
            var preconditions = PreconditionEnum.None;
            var changeProcedure = ChangeProcedureEnum.None;

            return
                new LinkedResult[]
                {
                    new (sentence.Id, tokens, new EVDEFEN.FareRule.Results.Changes(ruleContext, changeType, penalty, penaltyAppliesTo, penaltySelection, preconditions,changeProcedure))
                };
        }

        /// <summary>
        /// Runs after results exist and amends nearby Changes results instead of creating new ones.
        /// Every marker consumed along the way lands in the shared tokens list, which is marked
        /// used at the end.
        /// </summary>
        public override void SaturateResults(Sentence sentence)
        {
            List<TokenBase> tokens = [];

            // A non-null selection goes only to the closest Changes result, and only if that
            // result has none yet. A selection set while the result was being built is therefore
            // kept.
            var penaltySelection = ResultFabricBase.CalculatePenaltySelection(sentence, tokens);
            if (penaltySelection!=null)
            {
                var changes = sentence.GetClosestResult(tokens, [typeof(EVDEFEN.FareRule.Results.Changes)]);

                if (changes?.Result is EVDEFEN.FareRule.Results.Changes _changes)
                {
                    if (_changes.SelectionLogic == null)
                    {
                        _changes.SelectionLogic = penaltySelection;
                    }
                }
            }

            var preconditions = CalculatePreconditions(sentence, tokens);
            if (preconditions != PreconditionEnum.None)
            {
                // Changes results both above and below the sentence get the flags. Union drops
                // entries seen in both directions, and ORing never clears a flag that is already
                // set.
                var changesListon = sentence.GetResults(ContextDirectionEnum.Up).Union(sentence.GetResults(ContextDirectionEnum.Down)).Select(x => x.Result).OfType<EVDEFEN.FareRule.Results.Changes>();

                foreach (var item in changesListon)
                    item.Precondition |= preconditions;
            }

            var changeProcedure = CalculateChangeProcedure(sentence, tokens);
            if (changeProcedure != ChangeProcedureEnum.None)
            {
                var changesListon = sentence.GetResults(ContextDirectionEnum.Up).Union(sentence.GetResults(ContextDirectionEnum.Down)).Select(x => x.Result).OfType<EVDEFEN.FareRule.Results.Changes>();

                foreach (var item in changesListon)
                    item.ChangeProcedure |= changeProcedure;
            }

            // Inheritance flags spread the same way as preconditions and change procedures.
            var inheritance = CalculateInheritance(sentence, tokens);
            if (inheritance != EVDEFEN.FareRule.InheritanceEnum.None)
            {
                var changesListon = sentence.GetResults(ContextDirectionEnum.Up).Union(sentence.GetResults(ContextDirectionEnum.Down)).Select(x => x.Result).OfType<EVDEFEN.FareRule.Results.Changes>();

                foreach (var item in changesListon)
                    item.Inheritance |= inheritance;
            }

            //Треба позначити усі використаними
            foreach ( var token in tokens )
                token.MarkUsed();
        }

    }
}
