/*
 * Rewrites the departure-time part of rule contexts when a sentence carries back-context markers.
 * CreateResult contributes nothing. SaturateResults looks for unused after-departure and
 * before-departure markers. For each kind found, it walks the sentence's parent text block and its
 * ancestors, retagging main results whose context has the AnyTime flag.
 */
using System;
using System.Linq;

namespace EVDEFEN.FareRule.Parser.Results
{
    public class BackRuleContextFabric : ResultFabricBase
    {
        public override bool Init()
        {
            return true;
        }
        
        public override LinkedResult[] CreateResult(TextBlock textBlock, Sentence sentence)
        {
            return Array.Empty<LinkedResult>();
        }

        public override void SaturateResults(Sentence sentence)
        {
            var markers = sentence.GetUnusedMarkers(Tokens.RegexMarkerTypeEnum.AfterDepartureBackContextMarker);
            if (markers.Any())
            {
                SetRuleContextTimeToParent(sentence.Parent, RuleContextEnum.AfterDeparture);
            }

            markers = sentence.GetUnusedMarkers(Tokens.RegexMarkerTypeEnum.BeforeDepartureBackContextMarker);
            if (markers.Any())
            {
                SetRuleContextTimeToParent(sentence.Parent, RuleContextEnum.BeforeDeparture);
            }
        }

        private void SetRuleContextTimeToParent(TextBlock? textBlock, RuleContextEnum ruleContextTimePart)
        {
            // A sentence without a parent, or reaching the top of the ancestor chain, ends the
            // walk.
            if (textBlock == null) return;

            foreach (var sentence in textBlock.Sentences)
            {
                foreach (var linkedResult in sentence.LinkedResults)
                {
                    if (linkedResult.Result is MainResultBase mainResult)
                    {
                        if (mainResult.RuleContext.HasFlag(RuleContextEnum.AnyTime))
                        {
                            // Both departure bits are cleared before the chosen one is ORed in. A
                            // context that held BeforeDeparture and is given AfterDeparture
                            // therefore ends with only AfterDeparture.
                            mainResult.RuleContext&= ~(RuleContextEnum.BeforeDeparture | RuleContextEnum.AfterDeparture);
                            mainResult.RuleContext |= ruleContextTimePart;
                        }
                    }
                }

                //Але і батьки теж можуть мати parent
                SetRuleContextTimeToParent(textBlock.Parent, ruleContextTimePart);
            }
        }
    }

}
