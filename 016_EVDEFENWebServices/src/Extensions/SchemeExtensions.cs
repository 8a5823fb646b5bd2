/*
 * Finds which step and condition types a scheme uses and where the scheme itself is referenced: in
 * steps of active schemes, in global static custom variables and in three task scheduler settings.
 * Each reference check returns an empty list for an inactive scheme without looking anything up.
 * The settings check reads TaskSchedulerSettings by reflection, taking group and display name from
 * attributes and the scheme GUIDs from the property's dictionary value.
 */
using BrivoLio;
using BrivoLio.Attributes;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BrivoLio.Variables;
using BelbeRix;
using EVDEFEN.Processor.WF;
using Serilog;
using System.ComponentModel.DataAnnotations;

namespace EVDEFEN.Web.Services.Extensions;

public static class SchemeExtensions
{
    /// <summary>
    /// Step types the scheme's toolbox offers (its enabled toolbox steps).
    /// </summary>
    public static Type[] GetSchemeStepTypes(this Scheme scheme, DataContext context)
        => EVDEFEN.Web.Services.SchemeStep.SchemeStepService.GetSteps(scheme, context).Steps
            .Where(x => x.Enabled).Select(x => x.GetType()).Distinct().ToArray();

    /// <summary>
    /// Condition types that the scheme's condition steps use.
    /// </summary>
    public static Type[] GetUsedConditions(this Scheme scheme)
        => (scheme.Steps ?? Enumerable.Empty<Step>()).OfType<ConditionsStep>()
            .SelectMany(x => (IEnumerable<EVDEFEN.Processor.Condition>)x.Filter?.Conditions ?? Enumerable.Empty<EVDEFEN.Processor.Condition>())
            .Select(x => x.GetType()).Distinct().ToArray();

    /// <summary>
    /// Names of public static properties of TaskSchedulerSettings whose values are dictionaries of
    /// scheme GUIDs; GetPropertyAttributes throws if a name has no such property.
    /// </summary>
    private static readonly string[] SettingsToSchemeUsingCheck =
    {
        "TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForDuplicateTickets",
        "TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForGhostTickets",
        "TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForCompleteness"
    };

    /// <summary>
    /// Fixed category placed in each settings hit, next to the setting's display name and attribute
    /// group.
    /// </summary>
    private const string TaskSchedulerGategory = "TaskScheduler";

    public static async Task<List<(Guid schemeGuid, int schemeVersion, string schemeName, Guid stepGuid, string stepTitle)>>  IsUsedInActiveSchemeAsync(this Scheme scheme, DataContext context, CancellationToken ct)
    {
        var result = new List<(Guid schemeGuid, int schemeVersion, string schemeName, Guid stepGuid, string stepTitle)>();
        if(scheme.State == SchemeStateEnum.Inactive) return result;

        // Active schemes are those not deleted and with a non-null activation value.
        var searchParams = new List<BackendParameter>{
            new BackendParameter("deleted", false),
            new BackendParameter("activated", null, BackendParameterCompareEnum.IsNotNull)
        };
        var activeSchemes = await ObjectFabric.SearchObjectsAsync<Scheme>(searchParams, context, false, ct).ConfigureAwait(false);
        foreach(Scheme activeScheme in activeSchemes)
        {
            // Errors are caught per scheme, so one scheme whose steps cannot be checked is logged
            // as a warning and the search goes on with the next.
            try
            {
                foreach (Step step in activeScheme.Steps)
                {
                    // One tuple is added per referencing step, so a scheme with two such steps
                    // appears twice.
                    if (await step.IsUseSchemeAsync(context, scheme.SchemeGuid, ct).ConfigureAwait(false))
                    {
                        result.Add((activeScheme.SchemeGuid, activeScheme.VersionNumber, activeScheme.Name, step.Id, step.Title));
                    }
                }
            }
            catch (Exception ex)
            {
                var error = BelbeRix.Web.Utils.GetOriginalExceptionMessage(ex);
                Log.ForContext(typeof(SchemeExtensions)).Warning("Unable to check scheme {SchemeName}: {Error}", activeScheme.Name, error);
            }
        }
        return result;
    }
    public static async Task<List<(string variableId, string variableName)>> IsUsedInVariableAsync(this Scheme scheme, DataContext context, CancellationToken ct)
    {
        var result = new List<(string variableId, string variableName)>();
        if (scheme.State == SchemeStateEnum.Inactive) return result;
        // Only global static custom variables are scanned; a null result gives an empty list.
        var variables = await VariablesService.GetCustomVariablesAsync(context, false, VariableScope.Global, VariableType.Static, ct).ConfigureAwait(false);

        if (variables != null)
        {
            foreach (CustomVariable variable in variables)
            {
                if (variable.Source.IsUseScheme(scheme.SchemeGuid))
                    result.Add((variable.Id, variable.Name));
            }
        }
        return result;
    }
    public static List<(string attributeName, string groupName, string schemeName)> IsUsedInSettings(this Scheme scheme)
    {
        var result = new List<(string attributeName, string groupName, string schemeName)>();
        if (scheme.State == SchemeStateEnum.Inactive) return result;

        // Example: if the ghost tickets setting maps any key to this scheme's GUID, one tuple is
        // added holding that setting's display name, "TaskScheduler" and the setting's attribute
        // group, in that order.
        foreach (string settingAttributeName in SettingsToSchemeUsingCheck)
        {
            var attributes = GetPropertyAttributes(typeof(TaskSchedulerSettings), settingAttributeName);
            var attributeName = attributes.name;
            var groupName = attributes.group;
            var setting = attributes.setting;
            if (IsSchemeUsed(scheme.SchemeGuid, setting))
            {
                result.Add((attributeName, TaskSchedulerGategory, groupName));
            }
        }
        return result;
    }

    private static (string group, string name, Dictionary<string, Guid> setting) GetPropertyAttributes(Type type, string propertyName)
    {
        // Only public static properties are searched, so the value is later read with a null
        // target.
        var desiredProperty = type.GetProperty(propertyName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
        if (desiredProperty == null) throw new Exception($"Unable to get \"{propertyName}\" field of \"{type.Name}\" type.");

        var group = string.Empty;
        var name = string.Empty;

        foreach (var attribute in desiredProperty.GetCustomAttributes(true))
        {
            switch (attribute)
            {
                // Group comes from EditableSettingAttribute and the name from DisplayAttribute;
                // other attributes are ignored.
                case EditableSettingAttribute editableSettingAttribute:
                    {
                        group = editableSettingAttribute.Group;
                        break;
                    }
                case DisplayAttribute displayAttribute:
                    {
                        try
                        {
                            // GetName throws InvalidOperationException when its resource lookup
                            // fails; the error is logged and the name stays empty, so the check
                            // below throws instead.
                            name = displayAttribute.GetName();
                        }
                        catch (InvalidOperationException e)
                        {
                            Log.ForContext(typeof(SchemeExtensions))
                                .Error(e, "Unable to get name of property {PropertyName}", propertyName);
                        }

                        break;
                    }
            }
        }

        if (group.IsEmpty()) throw new Exception($"Unable to get group of \"{propertyName}\" property.");
        if (name.IsEmpty()) throw new Exception($"Unable to get name of \"{propertyName}\" property.");

        // The as cast yields null for a value that is not a Dictionary<string, Guid>.
        Dictionary<string, Guid> propertyValue = desiredProperty.GetValue(null) as Dictionary<string, Guid>;

        return (group, name, propertyValue);
    }
    private static bool IsSchemeUsed(Guid schemeGuid, Dictionary<string, Guid> setting)
    {
        // Only dictionary values are compared; keys play no part in the match.
        foreach (Guid value in setting.Values)
        {
            if (value == schemeGuid) return true;
        }
        return false;
    }
}
