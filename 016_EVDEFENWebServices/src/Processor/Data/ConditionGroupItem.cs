/*
 * Copies a condition's identity and display fields into a flat object for JSON output. The
 * subtype-specific fields are set only when the condition is of that subtype, and are otherwise
 * left at their defaults.
 */
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.Processor.Conditions;

namespace EVDEFEN.Web.Services.Processor.Data;

public class ConditionGroupItem
{
    #region Constructors, Destructors

    public ConditionGroupItem(ICondition condition)
    {
        // Written under the JSON name "$type", the same key Json.NET uses for type metadata, so a
        // reader that handles type names can act on this value.
        Type = condition.GetType().GetFullName();
        DisplayName = condition.DisplayName;
        ForcedResult = condition.ForcedResult;
        Id = condition.Id;
        NameOfBlock = condition.NameOfBlock;
        // This is true only for a GdsBookingCondition whose own flag is set; every other condition
        // gets false.
        UseGdsCall = condition is GdsBookingCondition && ((GdsBookingCondition)condition).UseGdsCall;

        // A condition that is not a Condition keeps HasProperties false and GroupName null.
        if (condition is Condition)
        {
            HasProperties = ((Condition)condition).HasProperties;
            GroupName = ((Condition)condition).GroupName;
        }

        // Starts as an empty array rather than null; Description is never set here.
        Tags = Array.Empty<string>();
    }

    #endregion

    #region Properties

    [JsonProperty("$type")]
    public string Type { get; set; }

    public string DisplayName { get; set; }

    public bool? ForcedResult { get; set; }

    public string GroupName { get; set; }

    public bool HasProperties { get; set; }

    public Guid Id { get; set; }

    public string NameOfBlock { get; set; }

    public bool UseGdsCall { get; set; }

    public string[] Tags { get; set; }

    public string Description { get; set; }

    #endregion
}
