/*
 * Supplies fixed help text for one property of a node type, chosen by the declaring type's short
 * name and the property name, and returns null when no text exists. Step action types are matched
 * first. Candidate selector subclasses are checked only when that match found nothing, so a type
 * that fits both gets the step text. JsonSchemaService uses it to fill property descriptions that
 * the generated schema left empty.
 */
using System;
using System.Linq;
using EVDEFEN.Agent.Helpers;
using BelbeRix;
using EVDEFEN.Processor;

namespace EVDEFEN.Agent.Schemes.Neuromediator.Helpers;

public static class DescriptionResolver
{
    #region Methods

    public static string? GetDescription(Type parentType, string childName)
    {
        string? description = null;

        #region Step actions

        // Matches on the short type name only, so a type with the same name in another namespace
        // gets the same texts; an unknown type or child name yields null.
        description = parentType.Name switch
        {
            nameof(EVDEFEN.Travel.Processor.WF.GdsAddRetentionSegmentActionWithExitsStep) => childName switch
            {
                nameof(EVDEFEN.Travel.Processor.WF.GdsAddRetentionSegmentActionWithExitsStep.CountDaysFrom) => "Retention segment is valid from \"processing date\" (if value is \"ProcessingDate\") or \"last travel date\" (if value is \"LastTravelDate\").",
                nameof(EVDEFEN.Travel.Processor.WF.GdsAddRetentionSegmentActionWithExitsStep.Days) => "Retention segment is valid for this number of days from processing date.",
                nameof(EVDEFEN.Travel.Processor.WF.GdsAddRetentionSegmentActionWithExitsStep.DoNotAddIfExistsWithLSameText) => "Do not add retention segment if one with the same text already exists.",
                nameof(EVDEFEN.Travel.Processor.WF.GdsAddRetentionSegmentActionWithExitsStep.DoNotAddIfExistsWithLaterDate) => "Do not add retention segment if one with a later date already exists.",
                nameof(EVDEFEN.Travel.Processor.WF.GdsAddRetentionSegmentActionWithExitsStep.UseDestinationAsCityCode) => "Agency location (if value is \"false\") or Final destination (if value is \"true\") city code to be applied in the retention segment.",
                _ => null
            },
            _ => null
        };

        #endregion

        #region Step candidate selectors

        // IsSubclassOf is false for CandidateSelector itself, so only derived selector types
        // receive these tag texts.
        if (description == null && parentType.IsSubclassOf(typeof(WF.CandidateSelector)))
        {
            description = childName switch
            {
                nameof(WF.CandidateSelector.SetTagIds) => "When you create a new instance or start an existing instance, the specified tags will be set for that instance.",
                nameof(WF.CandidateSelector.ClearTagIds) => "When you create a new instance or start an existing instance, the specified tags will be removed from that instance.",
                _ => null
            };
        }

        #endregion

        return description;
    }

    #endregion
}
