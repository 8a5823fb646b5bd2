/*
 * Derives a display title and description for workflow objects, and reads their properties by
 * reflection. GetObjectTitleAndDescription picks a handler by runtime type (condition step, step,
 * condition or candidate selector) and then drops a description that equals the title. Titles come
 * from the object or from a freshly created default instance of its type, which gives a generic
 * per-type name. The property helpers list the public properties that count as editable data and
 * read a value or type name by a case-insensitive name, so the JSON builder can prune serialized
 * objects against the real object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.Extensions;

namespace EVDEFEN.Web.Services.Neuromediator.Helpers;

public static class ObjectDescriptor
{
    #region Functions
    #region Title and description

    public static (string? title, string? description) GetObjectTitleAndDescription(this object @object, string schemeTypeName, DataContext context)
    {
        var (title, description) = @object.GetObjectTitleAndDescriptionInternal(schemeTypeName, context);

        // If the description is the same as the title, set the description to null
        if (description.IsNormalizedEqual(title)) description = null;

        return (title, description);
    }

    /// <summary>
    /// ConditionsStep is tested before Step so a conditions step gets its own handling; any other
    /// object yields (null, null).
    /// </summary>
    private static (string? title, string? description) GetObjectTitleAndDescriptionInternal(
        this object @object, string schemeTypeName, DataContext context) =>
        @object switch
        {
            ConditionsStep conditionsStep => conditionsStep.GetConditionStepTitleAndDescription(schemeTypeName, context),
            Step step => step.GetStepTitleAndDescription(schemeTypeName, context),
            ICondition condition => condition.GetConditionTitleAndDescription(),
            CandidateSelector selector => selector.GetCandidateSelectorTitleAndDescription(),
            _ => (null, null)
        };
    /// <summary>
    /// The title is the step's own Title, or, when that is empty, the title a default instance
    /// builds for this scheme type. The description is the title this instance builds from its
    /// current settings. BuildTitle overwrites step.Title, so the stored value is put back in
    /// finally and the caller's step keeps its Title even if BuildTitle throws.
    /// </summary>
    private static (string? title, string? description) GetStepTitleAndDescription(this Step step, string schemeTypeName, DataContext context)
    {
        var title = step.Title;
        if (title.IsEmpty())
        {
            var typeObject = (Step)ProcessorService.CreateModel(step.GetType());
            typeObject.BuildTitle(context, schemeTypeName);
            title = typeObject.Title;
        }

        string? description = null;
        var storedTitle = step.Title;
        try
        {
            step.BuildTitle(context, schemeTypeName);
            description = step.Title;
        }
        finally
        {
            step.Title = storedTitle;
        }

        return (title, description);
    }

    private static (string? title, string? description) GetConditionStepTitleAndDescription(
        this ConditionsStep conditionsStep, string schemeTypeName, DataContext context)
    {
        // The base step result comes first; a non-empty filter display name then replaces the
        // built description, while the title stays as built.
        var (title, description) = GetStepTitleAndDescription(conditionsStep, schemeTypeName, context);
        if (conditionsStep.Filter.DisplayName.IsNotEmpty())
            description = conditionsStep.Filter.DisplayName;

        return (title, description);
    }

    private static (string? title, string? description) GetConditionTitleAndDescription(this ICondition condition)
    {
        // NameOfBlock is read from a default instance, so the title names the condition type, and
        // the instance's own DisplayName becomes the description.
        var typeObject = (ICondition)ProcessorService.CreateModel(condition.GetType());
        var title = typeObject.NameOfBlock;

        return (title, condition.DisplayName);
    }

    private static (string? title, string? description) GetCandidateSelectorTitleAndDescription(this CandidateSelector selector)
    {
        var title = selector.DisplayName;

        // The description is chosen by the exact runtime type name; any other selector type gets
        // null.
        var description = selector.GetType().Name switch
        {
            "DummySelector" => @"PNRs will be direct to this scheme from other schemes or manually using ""Ingest"" action",
            "DBCandidateSelector" => @"PNRs will be requested from the database",
            "IssuedTicketsCandidateSelector" => @"PNRs will be requested from the ""GDS Daily Ticket Report"" at 1 minute intervals",
            "GdsQueueCandidateSelector" => @"PNRs will be requested from the GDS queue",
            "RESTCandidateSelector" => @"PNRs will be requested from the REST web service",
            _ => null
        };

        return (title, description);
    }
    #endregion
    #region Property info

    /// <summary>
    /// Names of infrastructure properties that GetPropertyNames never lists, matched
    /// case-insensitively. Unlike the schema resolver's list, this one contains
    /// AllowedVariableGroups and not Description.
    /// </summary>
    private static readonly string[] _servicePropertyNames = new[]
    {
        "Exits",
        "Notes",
        "ToolboxOrder",
        "X",
        "Y",
        "HasInput",
        "StepGroupNotes",
        "StepGroupName",
        "Shape",
        "Title",
        "NameOfBlock",
        "Id",
        "HasProperties",
        "GroupName",
        "ForcedResult",
        "UseActionEnd",
        "ActionEnd",
        "UseOptionElements",
        "InvertExits",
        "AllowedVariableGroups"
    };

    /// <summary>
    /// A property is kept only if it is public, on the instance, not a listed service name, carries
    /// DataMember or Similar, and has no Obsolete, no JsonIgnore and no Editable(false).
    /// DummySelector always yields an empty array.
    /// </summary>
    public static string[] GetPropertyNames(this object @object)
    {
        var list = new List<string>();

        // Ne prikazuj podatke za ovaj selector
        if (@object.GetType().Name == "DummySelector")
            return list.ToArray();

        var properties = @object.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        foreach (var propertyInfo in properties)
        {
            // Exclude service properties
            var propertyName = propertyInfo.Name;
            if (_servicePropertyNames.Contains(propertyName, StringComparer.InvariantCultureIgnoreCase))
                continue;

            // Exclude not-serializable properties
            var dataMemberAttribute = propertyInfo.GetCustomAttribute<DataMemberAttribute>();
            var similarAttribute = propertyInfo.GetCustomAttribute<SimilarAttribute>();
            if (similarAttribute == null && dataMemberAttribute == null)
                continue;

            // Exclude obsolete properties
            var obsoleteAttribute = propertyInfo.GetCustomAttribute<ObsoleteAttribute>();
            if (obsoleteAttribute != null) continue;

            // Exclude ignored properties
            var jsonIgnoreAttribute = propertyInfo.GetCustomAttribute<JsonIgnoreAttribute>();
            if (jsonIgnoreAttribute != null) continue;

            // Exclude non-editable properties
            var editableAttribute = propertyInfo.GetCustomAttribute<EditableAttribute>();
            // A property with no Editable attribute, or with AllowEdit true, passes this check.
            if (editableAttribute is { AllowEdit: false }) continue;

            list.Add(propertyName);
        }

        return list.ToArray();
    }

    /// <summary>
    /// The case-insensitive lookup lets camelCased JSON names such as "days" find "Days". The
    /// result is null both when the property does not exist and when its value is null.
    /// </summary>
    public static object? GetPropertyAsObject(this object @object, string propertyName)
    {
        var propertyInfo = @object.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        return propertyInfo?.GetValue(@object, null);
    }

    /// <summary>
    /// Returns the simple CLR type name, for example "Int32" for an int property or "List`1" for a
    /// List&lt;string&gt;, or null when no such property exists.
    /// </summary>
    public static string? GetPropertyType(this object @object, string propertyName)
    {
        var propertyInfo = @object.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
        return propertyInfo?.PropertyType.Name;
    }
    #endregion
    #endregion
}
