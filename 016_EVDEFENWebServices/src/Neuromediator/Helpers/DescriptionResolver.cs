/*
 * Supplies fixed help texts for properties of workflow model types, chosen by the parent type and
 * the property name, and returns null when no text is known; the schema builder uses it only for
 * schema properties that have no description yet.
 */
using System;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Web.Services.Neuromediator.Helpers;

public static class DescriptionResolver
{
    public static string? GetDescription(Type parentType, string childName)
    {
        // The match is on the exact simple class name, so a class derived from the
        // retention-segment step gets none of these texts unless it has the same name.
        var description = parentType.Name switch
        {
            "GdsAddRetentionSegmentActionWithExitsStep" => childName switch
            {
                "CountDaysFrom" => 
                    @"Retention segment is valid from ""processing date"" (if value is ""ProcessingDate"") or ""last travel date"" (if value is ""LastTravelDate"").",
                "Days" =>
                    @"Retention segment is valid for this number of days from processing date.",
                "DoNotAddIfExistsWithLSameText" =>
                    @"Do not add retention segment if one with the same text already exists.",
                "DoNotAddIfExistsWithLaterDate" =>
                    @"Do not add retention segment if one with a later date already exists.",
                "UseDestinationAsCityCode" =>
                    @"Agency location (if value is ""false"") or Final destination (if value is ""true"") city code to be applied in the retention segment.",
                _ => null
            },
            _ => null
        };

        // The selector texts are a fallback tried only when the name match gave nothing;
        // IsSubclassOf is false for CandidateSelector itself, so only derived selectors qualify.
        // For example, a derived selector with childName "SetTagIds" gets the tag-setting text.
        if (description == null && parentType.IsSubclassOf(typeof(CandidateSelector)))
            description = childName switch
            {
                nameof(CandidateSelector.SetTagIds) =>
                    @"When you create a new instance or start an existing instance, the specified tags will be set for that instance.",
                nameof(CandidateSelector.ClearTagIds) =>
                    @"When you create a new instance or start an existing instance, the specified tags will be removed from that instance.",
                _ => null
            };

        return description;
    }
}
