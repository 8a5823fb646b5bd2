using BrivoLio;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Services.Schemes;
using EVDEFEN.Web.Services.SchemeStep;
using EVDEFEN.Web.Services.SchemeStep.Data;
using Newtonsoft.Json.Linq;
using EVDEFEN.Agent.Schemes.Flowchart;

namespace EVDEFEN.Agent.Schemes.Knowledge;

/// <summary>
/// Service for getting scheme step information in a JSON format
/// </summary>
public static class KnowledgeSchemeStepJsonService
{
    /// <summary>
    /// All possible GDSs
    /// </summary>
    private static readonly GdsEnum[] _allowedGds = GdsBackendBase.PossibleGdsTypes;
    
    /// <summary>
    /// Scheme types
    /// </summary>
    private static readonly IList<EVDEFEN.Travel.Services.Schemes.Data.SchemeTypeDto> _schemeTypes = SchemeService.GetSchemeTypes();

    #region Step JSON

    /// <summary>
    /// Gets a brief JSON format information about steps of all scheme types.
    /// </summary>
    public static JArray GetBriefList(DataContext context)
    {
        // Steps from all scheme types are merged; the first scheme type in the list that has a
        // given step type decides which instance is described.
        var stepDictionary = new Dictionary<string, Step>();
        FillSteps(stepDictionary, context);

        // A null scheme type name is passed so titles are built without a specific scheme type.
        return GetBriefList(stepDictionary, null, context);
    }

    /// <summary>
    /// Gets a brief JSON format information about steps of one scheme type.
    /// </summary>
    public static JArray GetBriefList(string schemeTypeName, DataContext context)
    {
        var stepDictionary = new Dictionary<string, Step>();
        FillSteps(schemeTypeName, stepDictionary, context);

        return GetBriefList(stepDictionary, schemeTypeName, context);
    }

    /// <summary>
    /// Fills dictionary of steps for all scheme types
    /// </summary>
    private static void FillSteps(Dictionary<string, Step> stepDictionary, DataContext context)
    {
        foreach (var schemeType in _schemeTypes)
        {
            FillSteps(schemeType.Type.Name, stepDictionary, context);
        }
    }

    /// <summary>
    /// Fills dictionary of steps for one scheme type
    /// </summary>
    private static void FillSteps(string schemeTypeName, Dictionary<string, Step> stepDictionary, DataContext context)
    {
        // Get scheme steps
        var scheme = new Scheme(schemeTypeName, string.Empty, string.Empty);
        var toolboxSteps = SchemeStepService.GetSteps(scheme, context);

        // Leave unique names
        foreach (var step in
                 toolboxSteps.Steps.Where(step => !stepDictionary.ContainsKey(step.GetType().Name)))
        {
            stepDictionary.Add(step.GetType().Name, step);
        }
    }

    /// <summary>
    /// Gets a JSON format information about steps from a dictionary
    /// </summary>
    private static JArray GetBriefList(Dictionary<string, Step> steps, string? schemeTypeName, DataContext context)
    {
        var jList = new JArray();
        foreach (var pair in steps)
        {
            var jStep = GetStepBriefInfo(pair.Value, schemeTypeName, context);
            jList.Add(jStep);
        }

        return jList;
    }

    /// <summary>
    /// Gets a JSON format information about a step
    /// </summary>
    private static JObject GetStepBriefInfo(Step step, string? schemeTypeName, DataContext context)
    {
        // The title is built in place on the step object before it is read, so this mutates the
        // shared instance.
        step.BuildTitle(context, schemeTypeName);

        var j = new JObject
        {
            ["type"] = step.GetType().Name,
            ["group"] = FlowchartService.GetNodeShape(step).ToString(),
            ["title"] = step.Title
        };

        // Outputs are listed only for branching steps; a null label becomes an empty string so
        // positions stay aligned.
        if (step.Exits.Length > 1)
            j["outputs"] = new JArray(step.Exits.Select(n => n.Label ?? string.Empty).ToArray());

        // JSON schema
        var jSchema = Neuromediator.ObjectScheme.JsonSchemaService.GetJsonSchema(step.GetType());
        // Only the schema's description is copied; a schema without one leaves the field out.
        if (jSchema.TryGetValue("description", out var description))
            j["description"] = description;

        return j;
    }

    #endregion
}
