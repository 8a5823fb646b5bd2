/*
 * Builds a single waiver condition from a sentence's unused waiver markers, combining death, visa,
 * illness and schedule-change reasons into one flag value. If the sentence has waiver markers, the
 * text of its need-clarification markers becomes the new condition's NeedsClarification. If not,
 * each clarification marker is attached to the closest WaiverCondition the sentence already holds.
 * The LinkedCondition constructor marks the waiver tokens used, while clarification markers are
 * marked used here only when they are attached.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.FareRule.Conditions;
using EVDEFEN.FareRule.Parser.Tokens;
using BelbeRix;

namespace EVDEFEN.FareRule.Parser.Conditions;

public class WaivedConditionFabric : IConditionFabric
{
    public bool Init() => true;

    public LinkedCondition[] CreateConditions(Sentence sentence)
    {
        // Starts at Undefined and gains one flag per reason found through |=, so death and illness
        // markers together give Death | Illness.
        var waiverType = WaiverTypeEnum.Undefined;
        var tokens = new List<TokenBase>();

        var deathWaivers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.WaiverDeathMarker);
        if (deathWaivers.Length > 0)
        {
            tokens.AddRange(deathWaivers);
            waiverType |= WaiverTypeEnum.Death;
        }

        var visaWaivers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.WaiverVisaMarker);
        if (visaWaivers.Length > 0)
        {
            tokens.AddRange(visaWaivers);
            waiverType |= WaiverTypeEnum.VisaRejection;
        }

        var illnessWaivers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.WaiverIllnessMarker);
        if (illnessWaivers.Length > 0)
        {
            tokens.AddRange(illnessWaivers);
            waiverType |= WaiverTypeEnum.Illness;
        }

        var scheduleChangeWaivers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.WaiverScheduleChangeMarker);
        if (scheduleChangeWaivers.Length > 0)
        {
            tokens.AddRange(scheduleChangeWaivers);
            waiverType |= WaiverTypeEnum.ScheduleChange;
        }

        var needClarificationMarkers = sentence.GetUnusedMarkers(RegexMarkerTypeEnum.NeedClarificationMarker);

        // With no reason found, no new condition is made, but the clarification text may still
        // belong to a waiver condition already in the sentence.
        if (waiverType == WaiverTypeEnum.Undefined)
        {
            if (needClarificationMarkers.Length > 0)
            {
                ApplyNeedClarificationMarker(sentence, needClarificationMarkers);
            }

            return [];
        }

        var list = new LinkedCondition(sentence.Id, tokens, new WaiverCondition(waiverType));

        if (needClarificationMarkers.Length > 0)
        {
            // Marker texts are joined with spaces, line feeds removed, carriage returns replaced
            // by spaces and double spaces replaced by single ones, giving one line of text.
            list.Condition.NeedsClarification = string.Join(" ", needClarificationMarkers.Select(x => x.Text)).ReplaceAll("\n", "").ReplaceAll("\r", " ").ReplaceAll("  ", " ");
            foreach (var marker in needClarificationMarkers)
            {
                marker.MarkUsed();
            }
        }

        return [list];
    }

    private void ApplyNeedClarificationMarker(Sentence sentence, RegexMarker[] needClarificationMarkers)
    {
        foreach (var needClarificationMarker in needClarificationMarkers)
        {
            // A marker with no nearby waiver condition stays unused and is not attached anywhere.
            var waiverCondition = sentence.GetClosestCondition<WaiverCondition>(needClarificationMarker);
            if (waiverCondition != null)
            {
                // Text is appended after any existing clarification with a space between, so
                // several markers build up on one condition; AddToken then links the marker to
                // that condition.
                if (string.IsNullOrWhiteSpace(waiverCondition.Condition.NeedsClarification))
                {
                    waiverCondition.Condition.NeedsClarification = needClarificationMarker.Text!.ReplaceAll("\n", "").ReplaceAll("\r", " ").ReplaceAll("  ", " ");
                }
                else
                {
                    waiverCondition.Condition.NeedsClarification += " " + needClarificationMarker.Text!.ReplaceAll("\n", "").ReplaceAll("\r", " ").ReplaceAll("  ", " ");
                }

                waiverCondition.AddToken(needClarificationMarker);
                needClarificationMarker.MarkUsed();
            }
        }
    }
}
