/*
 * Builds a rule context for a sentence of fare-rule text and turns matched tokens into linked
 * results; it is the shared base for result fabrics. Subclasses gather candidate tokens through a
 * TryCollectResults overload, which calls GetRuleContext to read no-show, refund, change,
 * departure-time and default markers from the sentence or, failing that, from the text block up to
 * its root via GetFirstContextMarker. Context markers found along the way are appended to the
 * caller's token list, so the final MarkTokensAsUsed call consumes them together with the result
 * tokens. The Calculate helpers likewise pick penalty scope, selection logic and change type from
 * unused sentence markers and append the markers they match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Parser.Tokens;
using EVDEFEN.FareRule.Results;

namespace EVDEFEN.FareRule.Parser.Results
{
    /// <summary>
    /// Implementations supply Init and CreateResult; the protected helpers below read context and
    /// mark tokens for them.
    /// </summary>
    public abstract class ResultFabricBase : IResultFabric
    {
        public abstract bool Init();
        
        public abstract LinkedResult[] CreateResult(TextBlock textBlock, Sentence sentence);
        
        /// <summary>
        /// Returns the combined context flags for the sentence and appends every context marker it
        /// relies on to tokens, which mutates the caller's list. The steps run in a fixed order:
        /// no-show, refund and change, time, defaults, and last a drop check that can wipe
        /// everything set before it.
        /// </summary>
        protected static RuleContextEnum GetRuleContext(TextBlock textBlock, Sentence sentence, List<TokenBase> tokens)
        {
            var ruleContext = RuleContextEnum.Unknown;

            var noShowTokens = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.NoShowMarker, false);
            
            // All unused no-show markers are added, not just the first, so each is consumed along
            // with the result.
            if (noShowTokens.Length > 0)
            {
                ruleContext |= RuleContextEnum.NoShow;
                tokens.AddRange(noShowTokens);
            }
            
            // Refund and change flags are settled before time, and both helpers OR their flags
            // into the same ruleContext through ref.
            DetermineRefundAndChanges(textBlock, sentence, tokens, ref ruleContext);
            DetermineTime(textBlock, sentence, tokens, ref ruleContext);

            
            var dropDefaultContextMarker = GetFirstContextMarker(
                textBlock,
                sentence,
                RegexMarkerTypeEnum.DropDefaultContextMarker
            );

            
            // Defaults is considered only when no drop-default marker is found in the sentence or
            // up the text block.
            if (dropDefaultContextMarker == null)
            {
                var defaultContextMarker = GetFirstContextMarker(
                    textBlock,
                    sentence,
                    RegexMarkerTypeEnum.DefaultContextMarker
                );

                if (defaultContextMarker != null)
                {
                    ruleContext |= RuleContextEnum.Defaults;
                    tokens.Add(defaultContextMarker);
                }
            }
            else
            {
                // Clears the Defaults bit explicitly while leaving every other flag already set in
                // place.
                ruleContext &= ~RuleContextEnum.Defaults;
            }

            var dropContextMarker = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.DropContextMarker, false);

            // An unused drop marker in the sentence resets all flags to Unknown, but the markers
            // already appended to tokens stay in the list and are still marked by the caller.
            if (dropContextMarker.Any())
            {
                ruleContext = RuleContextEnum.Unknown;
            }
            
            return ruleContext;
        }


        /// <summary>
        /// Sets AnyTime, BeforeDeparture and/or AfterDeparture. Markers unused in the sentence win
        /// first; only when none settles the matter does it fall back to markers found up the text
        /// block and weigh them by distance. If nothing chooses a direction, AnyTime is set without
        /// adding a token.
        /// </summary>
        private static void DetermineTime(TextBlock textBlock, Sentence sentence, List<TokenBase> tokens, ref RuleContextEnum ruleContext)
        {
            var determined = false;

            var anyTimeContextMarker = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.AnyTimeContextMarker, false).FirstOrDefault();
            
            // An any-time marker in the sentence ends the search at once; unlike the local markers
            // below, it is not marked used here.
            if (anyTimeContextMarker != null)
            {
                ruleContext |= RuleContextEnum.AnyTime;
                tokens.Add(anyTimeContextMarker);

                return;
            }
            
            var beforeDepartureContextMarker = sentence
                .GetUnusedMarkers(RegexMarkerTypeEnum.BeforeDepartureLocalContextMarker, false)
                .FirstOrDefault();

            // A local before-departure marker takes priority over the general ones. It is marked
            // used, and so are all unused general before-departure markers in the sentence, so the
            // same phrase is not counted a second time.
            if (beforeDepartureContextMarker != null)
            {
                ruleContext |= RuleContextEnum.BeforeDeparture;
                tokens.Add(beforeDepartureContextMarker);
                beforeDepartureContextMarker.MarkUsed();

                determined = true;

                var beforeDepartureContextMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.BeforeDepartureContextMarker, false);
                
                foreach (var marker in beforeDepartureContextMarkers)
                {
                    marker.MarkUsed();
                }
            }
            else
            {
                // With no local marker, the first general before-departure marker in the sentence
                // is used but left unmarked here; the caller marks it later through the token
                // list.
                beforeDepartureContextMarker = sentence
                    .GetUnusedMarkers(RegexMarkerTypeEnum.BeforeDepartureContextMarker, false)
                    .FirstOrDefault();
                    
                if (beforeDepartureContextMarker != null)
                {
                    ruleContext |= RuleContextEnum.BeforeDeparture;
                    tokens.Add(beforeDepartureContextMarker);

                    determined = true;
                }
            }

            // The after-departure check is independent of the before check, so one sentence can
            // set both flags.
            var afterDepartureContextMarker = sentence
                .GetUnusedMarkers(RegexMarkerTypeEnum.AfterDepartureLocalContextMarker, false)
                .FirstOrDefault();

            if (afterDepartureContextMarker != null)
            {
                ruleContext |= RuleContextEnum.AfterDeparture;
                tokens.Add(afterDepartureContextMarker);
                afterDepartureContextMarker.MarkUsed();

                determined = true;
                
                var afterDepartureContextMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.AfterDepartureContextMarker, false);
                
                foreach (var marker in afterDepartureContextMarkers)
                {
                    marker.MarkUsed();
                }
            }
            else
            {
                afterDepartureContextMarker = sentence
                    .GetUnusedMarkers(RegexMarkerTypeEnum.AfterDepartureContextMarker, false)
                    .FirstOrDefault();

                if (afterDepartureContextMarker != null)
                {
                    ruleContext |= RuleContextEnum.AfterDeparture;
                    tokens.Add(afterDepartureContextMarker);

                    determined = true;
                }
            }

            // Only when neither direction came from the sentence itself does the code fall back to
            // wider context.
            if (determined) return;

            // Each lookup below prefers an unused marker in the sentence, then the first matching
            // marker up the text block to its root.
            anyTimeContextMarker = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.AnyTimeContextMarker);
            
            var beforeDepartureGlobalContextMarker = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.BeforeDepartureContextMarker);
            var beforeDepartureLocalContextMarker = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.BeforeDepartureLocalContextMarker);

            // When a general marker overlaps a local marker of the same direction, the general one
            // is dropped, so the local reading of that text decides.
            if (beforeDepartureGlobalContextMarker != null && beforeDepartureLocalContextMarker != null)
            {
                if (beforeDepartureGlobalContextMarker.IsIntersected(beforeDepartureLocalContextMarker))
                {
                    beforeDepartureGlobalContextMarker = null;
                }
            }
            
            var afterDepartureGlobalContextMarker = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.AfterDepartureContextMarker);
            var afterDepartureLocalContextMarker = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.AfterDepartureLocalContextMarker);
            
            if (afterDepartureGlobalContextMarker != null && afterDepartureLocalContextMarker != null)
            {
                if (afterDepartureGlobalContextMarker.IsIntersected(afterDepartureLocalContextMarker))
                {
                    afterDepartureGlobalContextMarker = null;
                }
            }

            // A drop marker from the sentence is preferred; otherwise one is searched up the text
            // block.
            var dropMarker = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.DropContextMarker, false).FirstOrDefault()
                             ?? GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.DropContextMarker);
            
            if (dropMarker != null && beforeDepartureGlobalContextMarker != null)
            {
                // Nearness is the smallest distance from any sentence token to the marker.
                // Example: if the drop marker is 2 away and the before marker 5, the before marker
                // is discarded.
                var nearestDrop = sentence.Tokens.Min(x => x.Distance(dropMarker));
                var nearestBefore = sentence.Tokens.Min(x => x.Distance(beforeDepartureGlobalContextMarker));

                if (nearestDrop < nearestBefore) 
                    beforeDepartureGlobalContextMarker = null;
            }
            
            if (dropMarker != null && afterDepartureGlobalContextMarker != null)
            {
                var nearestDrop = sentence.Tokens.Min(x => x.Distance(dropMarker));
                var nearestAfter = sentence.Tokens.Min(x => x.Distance(afterDepartureGlobalContextMarker));

                if (nearestDrop < nearestAfter) 
                    afterDepartureGlobalContextMarker = null;
            }

            // AnyTime wins when its marker exists with nonzero length and either no direction
            // marker survived or a surviving one lies farther in the text block than it. Example:
            // any-time at distance 3 and before-departure at distance 7 gives AnyTime.
            if (anyTimeContextMarker?.Length > 0 
                && ((beforeDepartureGlobalContextMarker == null && afterDepartureGlobalContextMarker == null)
                    || (beforeDepartureGlobalContextMarker != null && textBlock.GetDistance(beforeDepartureGlobalContextMarker) > textBlock.GetDistance(anyTimeContextMarker))
                    || (afterDepartureGlobalContextMarker != null && textBlock.GetDistance(afterDepartureGlobalContextMarker) > textBlock.GetDistance(anyTimeContextMarker)))
            )
            {
                ruleContext |= RuleContextEnum.AnyTime;
                tokens.Add(anyTimeContextMarker);

                return;
            }
            
            // When both directions survive, the nearer one is chosen; a tie goes to AfterDeparture
            // because the test is a strict less-than. Example: before 4 and after 4 gives
            // AfterDeparture.
            if (beforeDepartureGlobalContextMarker != null && afterDepartureGlobalContextMarker != null)
            {
                var nearestBefore = sentence.Tokens.Min(x => x.Distance(beforeDepartureGlobalContextMarker));
                var nearestAfter = sentence.Tokens.Min(x => x.Distance(afterDepartureGlobalContextMarker));

                if (nearestBefore < nearestAfter)
                {
                    {
                        ruleContext |= RuleContextEnum.BeforeDeparture;
                        tokens.Add(beforeDepartureGlobalContextMarker);
                    }
                }
                else
                {
                    ruleContext |= RuleContextEnum.AfterDeparture;
                    tokens.Add(afterDepartureGlobalContextMarker);
                }
            }
            else
            {
                // With only one direction left, that one is set; with neither, nothing is added
                // here.
                if (beforeDepartureGlobalContextMarker != null)
                {
                    ruleContext |= RuleContextEnum.BeforeDeparture;
                    tokens.Add(beforeDepartureGlobalContextMarker);
                }
                
                if (afterDepartureGlobalContextMarker != null)
                {
                    ruleContext |= RuleContextEnum.AfterDeparture;
                    tokens.Add(afterDepartureGlobalContextMarker);
                }
            }

            // Fallback so that every run which gets this far ends with some time flag; no token
            // backs this AnyTime.
            if (!ruleContext.HasFlag(RuleContextEnum.BeforeDeparture) 
                && !ruleContext.HasFlag(RuleContextEnum.AfterDeparture))
            {
                ruleContext |= RuleContextEnum.AnyTime;
            }
        }
        
        /// <summary>
        /// Sets Refunds, Changes and/or NoShow. Unused markers in the sentence decide first. If
        /// none is found, the refund and change markers up the text block are weighed by nearness
        /// to the sentence.
        /// </summary>
        private static void DetermineRefundAndChanges(TextBlock textBlock, Sentence sentence, List<TokenBase> tokens, ref RuleContextEnum ruleContext)
        {
            var determined = false;
            
            var fullRefundTokens = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.FullRefundMarker, false);

            // Full-refund markers short-circuit: Refunds is set, all of them are appended, and the
            // other markers are not examined.
            if (fullRefundTokens.Length > 0)
            {
                ruleContext |= RuleContextEnum.Refunds;
                tokens.AddRange(fullRefundTokens);
                
                return;
            }
            
            // Refund, change and no-show markers in the sentence are checked independently, so any
            // mix of the three flags can be set.
            var refundContextMarker = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.RefundContextMarker, false).FirstOrDefault();

            if (refundContextMarker != null)
            {
                ruleContext |= RuleContextEnum.Refunds;
                tokens.Add(refundContextMarker);

                determined = true;
            }

            var changeContextMarker = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeContextMarker, false).FirstOrDefault();

            if (changeContextMarker != null)
            {
                ruleContext |= RuleContextEnum.Changes;
                tokens.Add(changeContextMarker);

                determined = true;
            }

            var noShowContextMarker = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.NoShowContextMarker, false).FirstOrDefault();

            if (noShowContextMarker != null)
            {
                ruleContext |= RuleContextEnum.NoShow;
                tokens.Add(noShowContextMarker);

                determined = true;
            }

            // The text-block fallback runs only when the sentence itself has none of the three.
            if (determined) return;

            refundContextMarker = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.RefundContextMarker);
            changeContextMarker = GetFirstContextMarker(textBlock, sentence, RegexMarkerTypeEnum.ChangeContextMarker);
            RegexMarker noShowMarker = null;

            // The nearer of the refund and change markers wins. On a tie both flags are set, but
            // only the change marker is appended to tokens. Example: refund 1 away and change 3
            // away gives Refunds.
            if (refundContextMarker != null && changeContextMarker != null)
            {
                if (sentence.Tokens.Min(x => x.Distance(refundContextMarker)) < sentence.Tokens.Min(x => x.Distance(changeContextMarker)))
                {
                    noShowMarker = refundContextMarker;
                    ruleContext |= RuleContextEnum.Refunds;
                    tokens.Add(refundContextMarker);
                }
                else if (sentence.Tokens.Min(x => x.Distance(refundContextMarker)) > sentence.Tokens.Min(x => x.Distance(changeContextMarker)))
                {
                    noShowMarker = changeContextMarker;
                    ruleContext |= RuleContextEnum.Changes;
                    tokens.Add(changeContextMarker);
                }
                else
                {
                    ruleContext |= RuleContextEnum.Refunds | RuleContextEnum.Changes;
                    tokens.Add(changeContextMarker);
                }
            }
            else if (refundContextMarker != null)
            {
                noShowMarker = refundContextMarker;
                
                ruleContext |= RuleContextEnum.Refunds;
                tokens.Add(refundContextMarker);
            }
            else if (changeContextMarker != null)
            {
                noShowMarker = changeContextMarker;
                
                ruleContext |= RuleContextEnum.Changes;
                tokens.Add(changeContextMarker);
            }
        }
        
        /// <summary>
        /// Generic version of GetFirstContextMarker for any token type: the first unused token of
        /// that type in the sentence, else the first one found up the text block, else null.
        /// </summary>
        protected static TToken GetFirstContextToken<TToken>(TextBlock textBlock, Sentence sentence) where TToken : TokenBase
        {
            var firstUnusedToken = sentence.GetUnusedTokens<TToken>(false);

            if (firstUnusedToken.Length > 0)
            {
                return firstUnusedToken.First();
            }

            var firstUsedToken = textBlock.GetTokensUpToRoot<TToken>(sentence).FirstOrDefault();

            return firstUsedToken;
        }
        
        /// <summary>
        /// Returns the first unused marker of the given type in the sentence. Otherwise it returns
        /// the first marker of that type from GetTokensUpToRoot, whether used or not, or null when
        /// there is none.
        /// </summary>
        protected static RegexMarker GetFirstContextMarker(TextBlock textBlock, Sentence sentence, RegexMarkerTypeEnum markerType)
        {
            var firstUnusedToken = sentence.GetUnusedMarkers(markerType, false);

            if (firstUnusedToken.Length > 0)
            {
                return firstUnusedToken.First();
            }

            var firstUsedToken = textBlock.GetTokensUpToRoot<RegexMarker>(sentence).FirstOrDefault(x => x.MarkerType == markerType);

            return firstUsedToken;
        }

        /// <summary>
        /// Optional second pass; the default produces no results.
        /// </summary>
        public virtual LinkedResult[] CreateResultPhase2(TextBlock textBlock, Sentence sentence)
        {
            return Array.Empty<LinkedResult>();
        }

        /// <summary>
        /// Hook for refining results after they are built; the default does nothing.
        /// </summary>
        public virtual void SaturateResults(Sentence sentence)
        {
            
        }

        /// <summary>
        /// Builds results from the collected tokens under a given context; TryCollectResults may
        /// call it twice to form the separate no-show variant.
        /// </summary>
        protected delegate LinkedResult[] ResultBuilder(Sentence sentence, TextBlock textBlock, List<TokenBase> tokens, RuleContextEnum ruleContext);

        /// <summary>
        /// Collects the unused markers of one type in the sentence and passes them to the shared
        /// collector.
        /// </summary>
        protected void TryCollectResults(TextBlock textBlock,
            Sentence sentence, 
            RegexMarkerTypeEnum markerType, 
            List<LinkedResult> results, 
            ResultBuilder resultBuilder,
            RuleContextEnum requiredContext = RuleContextEnum.Unknown)
        {
            var tokens = sentence.GetUnusedMarkers(markerType, false).ToList<TokenBase>();
            
            TryCollectResults(textBlock, sentence, tokens, results, resultBuilder, requiredContext);
        }
        
        /// <summary>
        /// Same as the marker overload, but collects unused tokens by type.
        /// </summary>
        protected void TryCollectResults<TToken>(TextBlock textBlock,
            Sentence sentence, 
            List<LinkedResult> results, 
            ResultBuilder resultBuilder,
            RuleContextEnum requiredContext = RuleContextEnum.Unknown
        ) where TToken : TokenBase
        {
            var tokens = sentence.GetUnusedTokens<TToken>(false).ToList<TokenBase>();
            
            TryCollectResults(textBlock, sentence, tokens, results, resultBuilder, requiredContext);
        }

        /// <summary>
        /// Core collector. It does nothing on an empty token list. Otherwise it computes the
        /// context, filters it by requiredContext, calls the builder only when a departure
        /// direction is set, and then marks the tokens.
        /// </summary>
        private static void TryCollectResults(TextBlock textBlock,
            Sentence sentence, 
            List<TokenBase> tokens,
            List<LinkedResult> results, 
            ResultBuilder resultBuilder,
            RuleContextEnum requiredContext = RuleContextEnum.Unknown)
        {
            if (tokens.Count > 0)
            {
                var ruleContext = GetRuleContext(textBlock, sentence, tokens);

                // Defaults without a direction is widened to AnyTime as well.
                if (!ruleContext.HasFlag(RuleContextEnum.BeforeDeparture) && !ruleContext.HasFlag(RuleContextEnum.AfterDeparture))
                {
                    if (ruleContext.HasFlag(RuleContextEnum.Defaults)) ruleContext |= RuleContextEnum.AnyTime;
                }
                
                // When a required context is given and shares no flag with the computed one, it
                // returns early and marks no tokens, so they stay unused for other fabrics.
                if (requiredContext != RuleContextEnum.Unknown && (ruleContext & requiredContext) == RuleContextEnum.Unknown) return;

                // The two contexts are compared with bits 0b1100 masked out of both. Any other
                // difference makes all tokens, including those from this sentence, context-used
                // rather than used.
                var useContext = ((int)ruleContext & ~0b1100) != ((int)requiredContext & ~0b1100);
                
                // Results are built only for BeforeDeparture or AfterDeparture. Example:
                // Refunds|AnyTime builds nothing, yet the tokens are still marked at the end.
                if (ruleContext.HasFlag(RuleContextEnum.BeforeDeparture) || ruleContext.HasFlag(RuleContextEnum.AfterDeparture))
                {
                    var separateNoShowMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.SeparateNoShowMarker, false);

                    var raw = resultBuilder(sentence, textBlock, tokens, ruleContext);

                    if (raw.Length > 0)
                    {
                        results.AddRange(raw);
                    
                        // Separate no-show markers produce a second result set with the NoShow
                        // flag flipped: added when the first set lacked it, removed when it had
                        // it.
                        if (separateNoShowMarkers.Length > 0 && !ruleContext.HasFlag(RuleContextEnum.NoShow))
                        {
                            raw = resultBuilder(sentence, textBlock, tokens.Concat(separateNoShowMarkers).ToList(), ruleContext | RuleContextEnum.NoShow);
                            results.AddRange(raw);
                        }
                        else if (separateNoShowMarkers.Length > 0 && ruleContext.HasFlag(RuleContextEnum.NoShow))
                        {
                            raw = resultBuilder(sentence, textBlock, tokens.Concat(separateNoShowMarkers).ToList(), ruleContext & ~RuleContextEnum.NoShow);
                            results.AddRange(raw);
                        }
                    
                        // Separate no-show markers are consumed only when the first build returned
                        // at least one result.
                        MarkTokensAsUsed(sentence, separateNoShowMarkers, useContext);
                    }
                }

                MarkTokensAsUsed(sentence, tokens, useContext);
            }
        }
        
        /// <summary>
        /// A token inside textPart is marked used, unless contextUsed is set. Tokens outside it,
        /// such as context markers taken from elsewhere in the text block, are always marked
        /// context-used instead.
        /// </summary>
        protected static void MarkTokensAsUsed(TextPart textPart, IEnumerable<TokenBase> tokens, bool contextUsed = false)
        {
            foreach (var token in tokens)
            {
                if (!contextUsed && textPart.Contains(token))
                    token.MarkUsed();
                else
                    token.MarkAsContextUsed();
            }
        }
        
        /// <summary>
        /// Picks the penalty scope by fixed priority: fare component, then pricing unit, coupon and
        /// ticket. Only the winning kind's markers are appended; null means none were found.
        /// </summary>
        protected static PenaltyAppliesToEnum? CalculatePenaltyAppliesTo(Sentence sentence, List<TokenBase> tokens)
        {
            var chargePerFareComponentMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChargePerFareComponentMarker, false);

            if (chargePerFareComponentMarkers.Length > 0)
            {
                tokens.AddRange(chargePerFareComponentMarkers);
                return PenaltyAppliesToEnum.PerFareComponent;
            }
            
            var chargePerPricingUnitMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChargePerPricingUnitMarker, false);
            
            if (chargePerPricingUnitMarkers.Length > 0)
            {
                tokens.AddRange(chargePerPricingUnitMarkers);
                return PenaltyAppliesToEnum.PerPricingUnit;
            }
            
            var chargePerCouponMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChargePerCouponMarker, false);
            
            if (chargePerCouponMarkers.Length > 0)
            {
                tokens.AddRange(chargePerCouponMarkers);
                return PenaltyAppliesToEnum.PerCoupon;
            }
            
            var chargePerTicketMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChargePerTicketMarker, false);
            
            if (chargePerTicketMarkers.Length > 0)
            {
                tokens.AddRange(chargePerTicketMarkers);
                return PenaltyAppliesToEnum.PerTicket;
            }

            return null;
        }
        
        /// <summary>
        /// Same priority pattern for selection logic: highest, then sum, then no-show sum. It
        /// returns null when none match.
        /// </summary>
        protected static PenaltySelectionLogicEnum? CalculatePenaltySelection(Sentence sentence, List<TokenBase> tokens)
        {
            var selectHighestMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.SelectHighestMarker, false);

            if (selectHighestMarkers.Length > 0)
            {
                tokens.AddRange(selectHighestMarkers);
                return PenaltySelectionLogicEnum.Highest;
            }
            
            selectHighestMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.SelectSumMarker, false);
            
            if (selectHighestMarkers.Length > 0)
            {
                tokens.AddRange(selectHighestMarkers);
                return PenaltySelectionLogicEnum.Sum;
            }
            
            selectHighestMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.SelectNoShowSumMarker, false);
            
            if (selectHighestMarkers.Length > 0)
            {
                tokens.AddRange(selectHighestMarkers);
                return PenaltySelectionLogicEnum.NoShowSum;
            }

            return null;
        }
        
        /// <summary>
        /// First gathers change types from the sentence with the flag false. Only if that finds
        /// nothing does it retry with true. Flags from one pass accumulate, for example date and
        /// route markers give Date|Route.
        /// </summary>
        protected static ChangeTypeEnum CalculateChangeType(Sentence sentence, List<TokenBase> tokens)
        {
            var changeType = ChangeTypeEnum.Unknown;
            
            // The local function ORs into the captured changeType, so the second pass starts from
            // the Unknown left by a fruitless first pass.
            changeType = CollectChangeType(false);
            if (changeType == ChangeTypeEnum.Unknown) changeType = CollectChangeType(true);
            
            return changeType;

            // Each of the ten marker types is checked independently, and every hit appends its
            // markers to tokens.
            ChangeTypeEnum CollectChangeType(bool useContext)
            {
                var c1 = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeTypeDateMarker, useContext);

                if (c1.Length > 0)
                {
                    tokens.AddRange(c1);
                    changeType |= ChangeTypeEnum.Date;
                }

                var c2 = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeTypeFlightMarker, useContext);

                if (c2.Length > 0)
                {
                    tokens.AddRange(c2);
                    changeType |= ChangeTypeEnum.Flight;
                }

                var c3 = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeTypeRouteMarker, useContext);

                if (c3.Length > 0)
                {
                    tokens.AddRange(c3);
                    changeType |= ChangeTypeEnum.Route;
                }

                var c4 = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeTypeBookingCodeMarker, useContext);

                if (c4.Length > 0)
                {
                    tokens.AddRange(c4);
                    changeType |= ChangeTypeEnum.BookingCode;
                }

                var c5 = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeTypeSameBookingCodeMarker, useContext);

                if (c5.Length > 0)
                {
                    tokens.AddRange(c5);
                    changeType |= ChangeTypeEnum.SameBookingCode;
                }

                var c6 = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.ChangeTypePersonalDataMarker, useContext);

                if (c6.Length > 0)
                {
                    tokens.AddRange(c6);
                    changeType |= ChangeTypeEnum.PersonalData;
                }

                var c7 = sentence.GetUnusedMarkers(
                    RegexMarkerTypeEnum.ChangeTypeNameToOtherPersonMarker,
                    useContext
                );

                if (c7.Length > 0)
                {
                    tokens.AddRange(c7);
                    changeType |= ChangeTypeEnum.NameToOtherPerson;
                }

                var c8 = sentence.GetUnusedMarkers(
                    RegexMarkerTypeEnum.ChangeTypeReissueMarker,
                    useContext
                );

                if (c8.Length > 0)
                {
                    tokens.AddRange(c8);
                    changeType |= ChangeTypeEnum.Reissue;
                }

                var c9 = sentence.GetUnusedMarkers(
                    RegexMarkerTypeEnum.ChangeTypeRevalidateMarker,
                    useContext
                );

                if (c9.Length > 0)
                {
                    tokens.AddRange(c9);
                    changeType |= ChangeTypeEnum.Revalidation;
                }

                var c10 = sentence.GetUnusedMarkers(
                    RegexMarkerTypeEnum.ChangeTypeInvoluntary,
                    useContext
                );

                if (c10.Length > 0)
                {
                    tokens.AddRange(c10);
                    changeType |= ChangeTypeEnum.Involuntary;
                }

                // Returns the flags built up so far, which stay Unknown when no marker type
                // matched.
                return changeType;
            }
        }
    }
}
