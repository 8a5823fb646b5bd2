/*
 * Derives display titles and descriptions for steps, conditions and candidate selectors, and
 * decides which public properties of a step or condition count as editable data. Titles come from
 * the node's own title, or from the title a freshly created default instance builds. Descriptions
 * come from building the title against the data context, from a filter's display name, or from
 * fixed selector texts. GetValuablePropertyNames removes service, obsolete, JSON-ignored and
 * non-editable properties; IntermediateStepHelper uses it to prune serialized nodes. The
 * reflection helpers look properties up by name, ignoring case.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Web.Services.Processor;

namespace EVDEFEN.Agent.Schemes.Neuromediator.Helpers;

public static class ObjectDescriptor
{
    /// <summary>
    /// Objects of type Other skip the name lists and are filtered by attributes only.
    /// </summary>
    private enum ObjectType
    {
        Step = 1,
        Condition,
        Other,
    }


    #region Fields

    /// <summary>
    /// Matched ignoring case. Some entries are plain strings because they are not members of
    /// WF.Step itself.
    /// </summary>
    private static readonly string[] _stepServicePropertyNames =
    [
        nameof(WF.Step.HasProperties),
        nameof(WF.Step.ToolboxOrder),
        nameof(WF.Step.Shape),
        nameof(WF.Step.StepGroupName),
        nameof(WF.Step.StepGroupNotes),
        nameof(WF.Step.X),
        nameof(WF.Step.Y),
        nameof(WF.Step.Exits),
        nameof(WF.Step.Notes),
        nameof(WF.Step.HasInput),
        nameof(WF.Step.Title),
        "InvertExits",
        "AllowedVariableGroups",
    ];

    private static readonly string[] _conditionServicePropertyNames =
    [
        nameof(ICondition.NameOfBlock),
        "HasProperties",
        "GroupName",
        "HasProperties",
        nameof(ICondition.DisplayName),
        nameof(ICondition.ForcedResult),
        nameof(ICondition.Tags),
        "UseGdsCall",
        "LogResult",
        "SuppressCheckedItemName",
    ];

    /// <summary>
    /// Empty, so no step property is kept unless it passes the attribute checks.
    /// </summary>
    private static readonly string[] _stepNonServicePropertyNames =
    [
    ];

    /// <summary>
    /// Condition Id is kept even when its attributes would exclude it, because this list is checked
    /// before the attribute checks.
    /// </summary>
    private static readonly string[] _conditionNonServicePropertyNames =
    [
        nameof(ICondition.Id),
    ];

    #endregion


    #region Methods

    /// <summary>
    /// The description is dropped when it is normalized-equal to the name, so that callers do not
    /// repeat the title.
    /// </summary>
    public static (string? name, string? description) GetObjectTitleAndDescription(object @object, string schemeTypeName, DataContext context)
    {
        var (name, description) = GetObjectTitleAndDescriptionInternal(@object, schemeTypeName, context);

        if (EVDEFEN.Web.Services.Extensions.StringExtensions.IsNormalizedEqual(description, name))
            description = null;

        return (name, description);
    }

    /// <summary>
    /// ConditionsStep must come before Step, because it is itself a Step and the Step case would
    /// otherwise take it.
    /// </summary>
    private static (string? name, string? description) GetObjectTitleAndDescriptionInternal(object @object, string schemeTypeName, DataContext context) =>
        @object switch
        {
            WF.ConditionsStep step => GetConditionStepTitleAndDescription(step, schemeTypeName, context),
            WF.Step step => GetStepTitleAndDescription(step, schemeTypeName, context),
            ICondition condition => GetConditionTitleAndDescription(condition),
            WF.CandidateSelector selector => GetCandidateSelectorTitleAndDescription(selector),
            _ => (null, null),
        };

    private static (string? name, string? description) GetStepTitleAndDescription(WF.Step step, string schemeTypeName, DataContext context)
    {
        // A step without its own title gets the generic title that a default-constructed instance
        // of the same type builds.
        var name = step.Title;
        if (name.IsEmpty())
        {
            var noBuildStep = (WF.Step)ProcessorService.CreateModel(step.GetType());
            noBuildStep.BuildTitle(context, schemeTypeName);
            name = noBuildStep.Title;
        }

        // The description is the title built from this step's configured values. If building
        // fails, a warning is logged and the description stays null.
        string? description = null;
        var originalTitle = step.Title;
        try
        {
            step.BuildTitle(context, schemeTypeName);
            description = step.Title;
        }
        catch (Exception ex)
        {
            Log.ForContext(typeof(ObjectDescriptor)).Warning(ex, "Unable to build title of step {STepType}", step.GetType().Name);
        }
        finally
        {
            // Restoring the title in finally undoes BuildTitle's change to the live step, even
            // when building throws.
            step.Title = originalTitle;
        }

        return (name, description);
    }

    private static (string? name, string? description) GetConditionStepTitleAndDescription(WF.ConditionsStep conditionsStep, string schemeTypeName, DataContext context)
    {
        var (name, description) = GetStepTitleAndDescription(conditionsStep, schemeTypeName, context);

        // A non-empty filter display name replaces the built title as the description.
        if (conditionsStep.Filter.DisplayName.IsNotEmpty())
            description = conditionsStep.Filter.DisplayName;

        return (name, description);
    }

    private static (string? name, string? description) GetConditionTitleAndDescription(ICondition condition)
    {
        // The name comes from a default instance's NameOfBlock, and the description from this
        // condition's own DisplayName.
        var noBuildCondition = (ICondition)ProcessorService.CreateModel(condition.GetType());
        var name = noBuildCondition.NameOfBlock;
        return (name, condition.DisplayName);
    }

    private static (string? name, string? description) GetCandidateSelectorTitleAndDescription(WF.CandidateSelector selector)
    {
        var name = selector.DisplayName;
        // Matched by short type name; selector types not listed here get a null description.
        var description = selector.GetType().Name switch
        {
            nameof(EVDEFEN.Travel.Processor.WF.DummySelector) => "PNRs will be direct to this scheme from other schemes or manually using \"Ingest\" action",
            nameof(WF.DBCandidateSelector) => "PNRs will be requested from the database",
            nameof(EVDEFEN.Travel.Processor.WF.IssuedTicketsCandidateSelector) => "PNRs will be requested from the \"GDS Daily Ticket Report\" at 1 minute intervals",
            nameof(EVDEFEN.Travel.Processor.WF.GdsQueueCandidateSelector) => "PNRs will be requested from the GDS queue",
            nameof(WF.RESTCandidateSelector) => "PNRs will be requested from the REST web service",
            _ => null,
        };

        return (name, description);
    }

    /// <summary>
    /// The checks run in order: service names skip the property, non-service names add it at once,
    /// and then obsolete, JsonIgnore or Editable(false) skip it. For example, a step's Title is
    /// skipped by name; a condition's Id is added before any attribute is read; a property without
    /// an Editable attribute is kept.
    /// </summary>
    public static string[] GetValuablePropertyNames(object @object)
    {
        var names = new List<string>();
        var properties = @object.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        var type = GetObjectType(@object);
        foreach (var property in properties)
        {
            var name = property.Name;

            switch (type)
            {
                case ObjectType.Step:
                    if (_stepServicePropertyNames.Contains(name, StringComparer.InvariantCultureIgnoreCase))
                        continue;
                    break;
                case ObjectType.Condition:
                    if (_conditionServicePropertyNames.Contains(name, StringComparer.InvariantCultureIgnoreCase))
                        continue;
                    break;
            }

            switch (type)
            {
                case ObjectType.Step:
                    if (_stepNonServicePropertyNames.Contains(name, StringComparer.InvariantCultureIgnoreCase))
                    {
                        names.Add(name);
                        continue;
                    }
                    break;
                case ObjectType.Condition:
                    if (_conditionNonServicePropertyNames.Contains(name, StringComparer.InvariantCultureIgnoreCase))
                    {
                        names.Add(name);
                        continue;
                    }
                    break;
            }

            var obsolete = property.GetCustomAttribute<ObsoleteAttribute>();
            if (obsolete != null)
                continue;

            var jsonIgnore = property.GetCustomAttribute<JsonIgnoreAttribute>();
            if (jsonIgnore != null)
                continue;

            var editable = property.GetCustomAttribute<EditableAttribute>();
            if (editable is { AllowEdit: false })
                continue;

            names.Add(name);
        }

        return names.ToArray();
    }

    /// <summary>
    /// Returns null when no public instance property has that name in any casing. If more than one
    /// property matches, for example names that differ only in case, GetProperty throws
    /// AmbiguousMatchException; that exception, like any getter exception, is printed and rethrown.
    /// </summary>
    public static object? GetPropertyAsObject(this object @object, string propertyName)
    {
        try
        {
            return @object.GetType().GetProperty(propertyName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)?.GetValue(@object);
        }
        catch (Exception ex)
        {
            Console.WriteLine(ex);
            throw;
        }
    }

    /// <summary>
    /// Returns the short name of the property's type, or null when there is no such property.
    /// </summary>
    public static string? GetPropertyType(this object @object, string propertyName) => @object.GetType().GetProperty(propertyName, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)?.PropertyType?.Name;

    private static ObjectType GetObjectType(object @object) =>
        @object switch
        {
            WF.Step => ObjectType.Step,
            ICondition => ObjectType.Condition,
            _ => ObjectType.Other,
        };

    #endregion
}
