/*
 * Builds JSON views of workflow schemes. Each step is serialized with Newtonsoft and then walked
 * by TraverseObject alongside the live object graph. That walk prunes properties through
 * ClearProperties and adds type and description entries for nested conditions and selectors.
 * Scheme steps get id, shape, type, title and description at the front. Toolbox entries are built
 * from fresh default instances. JSON schemas of step and condition types are keyed by type name,
 * and these schemas can also be filled into a text template read from disk next to the entry
 * assembly.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Schema.Generation;
using Serilog;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using BrivoLio;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Web.Services.Assistant.Data;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.Neuromediator.Flowchart;
using EVDEFEN.Web.Services.Neuromediator.Helpers;
using EVDEFEN.Web.Services.Neuromediator.ObjectScheme;
using EVDEFEN.Web.Services.Neuromediator.ObjectScheme.Providers;
using EVDEFEN.Web.Services.Processor;
using EVDEFEN.Web.Services.SchemeStep;

namespace EVDEFEN.Web.Services.Neuromediator;

public static class NeuromediatorService
{
    #region Scheme steps

    public static JArray GetSchemeSteps(Scheme scheme, MermaidFlowchart flowchart, DataContext context)
    {
        var schemeTypeName = scheme.GetSchemeTypeName();
        // The output array follows the enumeration order of the flowchart's StepMap.
        var steps = flowchart.StepMap.Select(n => (flowchartId: n.Key, step: n.Value)).ToArray();
        var jArray = new JArray();

        foreach (var (flowchartId, step) in steps)
        {
            var jObject = GetSchemeStep(flowchartId, step, schemeTypeName, context);
            jArray.Add(jObject);
        }

        return jArray;
    }

    /// <summary>
    /// Ignoring default values drops properties still at their defaults, and ClearProperties then
    /// drops nulls and empty lists or strings. Each AddFirst goes in front of the previous one, so
    /// the final order is id, shape, type, title, then description when it is non-empty, then the
    /// step's own properties.
    /// </summary>
    private static JObject GetSchemeStep(string flowchartId, Step step, string schemeTypeName, DataContext context)
    {
        var serializationSettings = JsonHelper.GetDefaultJsonSerializerSettings();
        serializationSettings.DefaultValueHandling = DefaultValueHandling.Ignore;
        var jsonSerializer = JsonSerializer.Create(serializationSettings);
        var jObject = JObject.FromObject(step, jsonSerializer);

        TraverseObject(jObject, step, schemeTypeName, context);

        var (title, description) = step.GetObjectTitleAndDescription(schemeTypeName, context);
        if (description.IsNotEmpty())
            jObject.AddFirst(new JProperty("description", description));
        jObject.AddFirst(new JProperty("title", title));
        jObject.AddFirst(new JProperty("type", step.GetType().Name));
        jObject.AddFirst(new JProperty("shape", FlowchartService.GetNodeShape(step).ToString()));
        jObject.AddFirst(new JProperty("id", flowchartId));

        return jObject;
    }

    /// <summary>
    /// Walks the JSON token tree and the object graph in step. A JProperty is paired with the value
    /// of that property, resolved by the enclosing JObject branch. Plain values such as strings and
    /// numbers match no case and are left as they are.
    /// </summary>
    private static void TraverseObject(JToken jToken, object @object, string schemeTypeName, DataContext context)
    {
        switch (jToken)
        {
            // Process a property
            case JProperty jProperty:
                TraverseObject(jProperty.Value, @object, schemeTypeName, context);
                break;

            // Process an object
            case JObject jObject:
                // Pruning happens before the loop because removing properties while Properties()
                // is being enumerated is not allowed; removed properties are therefore not
                // visited.
                ClearProperties(jObject, @object);
                foreach (var subJToken in jObject.Properties())
                {
                    var subObject = @object.GetPropertyAsObject(subJToken.Name);
                    TraverseObject(subJToken, subObject, schemeTypeName, context);
                }

                // "and" binds tighter than "or", so this reads (ICondition and not Filter) or
                // CandidateSelector: meta entries go on non-Filter conditions and on selectors.
                var addMetaProperties = @object is ICondition and not Filter or CandidateSelector;
                if (addMetaProperties) AddMetaProperties(jObject, @object, schemeTypeName, context);
                break;

            // Process an array
            case JArray jArray:
                // JSON array items are paired by position with the items the object enumerates.
                // Running out of object items throws, and extra object items are ignored.
                var iterator = ((IEnumerable)@object).GetEnumerator();
                try
                {
                    foreach (var subJToken in jArray)
                    {
                        if (iterator.MoveNext() == false)
                            throw new Exception("Object array mismatch.");
                        TraverseObject(subJToken, iterator.Current, schemeTypeName, context);
                    }
                }
                finally
                {
                    (iterator as IDisposable)?.Dispose();
                }
                break;
        }
    }

    /// <summary>
    /// Type is inserted after description but with AddFirst, so the object starts with type, then
    /// description when it is non-empty.
    /// </summary>
    private static void AddMetaProperties(JObject jObject, object @object, string schemeTypeName, DataContext context)
    {
        var (title, description) = @object.GetObjectTitleAndDescription(schemeTypeName, context);
        if (description.IsNotEmpty())
            jObject.AddFirst(new JProperty("description", description));
        jObject.AddFirst(new JProperty("type", @object.GetType().Name));
    }

    /// <summary>
    /// Removes a JObject property if the property:
    /// - Does not exist on the object
    /// - Is not filled/initialized in the object
    /// </summary>
    /// <param name="jObject"></param>
    /// <param name="object"></param>
    private static void ClearProperties(JObject jObject, object @object)
    {
        // The allowed names already exclude service, non-serializable, obsolete, ignored and
        // read-only properties, so those are removed from the JSON as well. Matching ignores case
        // because serializer settings may camelCase the names.
        var objPropNames = @object.GetPropertyNames();

        var removePropNames = new List<string>();
        foreach (var jProp in jObject.Properties())
        {
            // Remove if property does not exist on the object
            if (objPropNames.Contains(jProp.Name, StringComparer.InvariantCultureIgnoreCase) == false)
            {
                removePropNames.Add(jProp.Name);
                continue;
            }

            // Remove if property is not filled/initialized on the object
            var propValue = @object.GetPropertyAsObject(jProp.Name);
            // Zero numbers and false flags are kept here, and only null values, empty IList values
            // and empty strings are removed. Names are collected first and removed after the loop
            // so the collection is not changed while it is being enumerated.
            if (propValue == null || propValue is IList list and { Count: 0 } || propValue is string value && string.IsNullOrEmpty(value))
            {
                removePropNames.Add(jProp.Name);
                continue;
            }
        }

        // Remove
        removePropNames.ForEach(n => jObject.Remove(n));
    }

    #endregion

    #region Scheme steps in the toolbox

    /// <summary>
    /// Only the runtime type of each toolbox step is used, so the entries show default values
    /// rather than the toolbox instances' settings.
    /// </summary>
    public static JArray GetSchemeTypeSteps(SchemeType schemeType, DataContext context)
    {
        var steps = schemeType.ToolboxSteps;
        var jArray = new JArray();

        foreach (var step in steps)
        {
            var jObject = GetSchemeTypeStep(step.GetType(), schemeType.Name, context);
            jArray.Add(jObject);
        }

        return jArray;
    }

    /// <summary>
    /// The toolbox entry has no id. Because of the reverse AddFirst inserts it starts with shape,
    /// type and title, followed by the default-valued properties.
    /// </summary>
    private static JObject GetSchemeTypeStep(Type stepType, string schemeTypeName, DataContext context)
    {
        var step = (Step) ProcessorService.CreateModel(stepType);
        step.BuildTitle(context, schemeTypeName);

        var jObject = GetEmptyStepObject(step, schemeTypeName, context);
        jObject.AddFirst(new JProperty("title", step.Title));
        jObject.AddFirst(new JProperty("type", step.GetType().Name));
        jObject.AddFirst(new JProperty("shape", FlowchartService.GetNodeShape(step).ToString()));

        return jObject;
    }

    #endregion

    #region Serialize empty object

    /// <summary>
    /// Including defaults and nulls makes every property appear at first. The traversal still
    /// removes null and empty values, though, so what remains are filled properties, including
    /// those at values like 0 or false.
    /// </summary>
    public static JObject GetEmptyStepObject(Step step, string schemeTypeName, DataContext context)
    {
        var serializationSettings = JsonHelper.GetDefaultJsonSerializerSettings();
        serializationSettings.DefaultValueHandling = DefaultValueHandling.Include;
        serializationSettings.NullValueHandling = NullValueHandling.Include;
        var jsonSerializer = JsonSerializer.Create(serializationSettings);
        var jObject = JObject.FromObject(step, jsonSerializer);

        TraverseObject(jObject, step, schemeTypeName, context);
        return jObject;
    }

    #endregion

    #region Steps Schemas

    public static JObject GetUsedStepSchemas(MermaidFlowchart flowchart)
    {
        // Distinct keeps one schema per step type even when several flowchart nodes share a type.
        var usedStepTypes = flowchart.StepMap.Select(n => n.Value.GetType()).Distinct().ToArray();
        return GetStepSchemas(usedStepTypes);
    }

    private static JObject GetStepSchemas(Scheme scheme, DataContext context)
    {
        var stepTypes = scheme.GetSchemeStepTypes(context);
        return GetStepSchemas(stepTypes);
    }

    /// <summary>
    /// Schemas are keyed by simple type name; JObject.Add throws if two types in the array share a
    /// name.
    /// </summary>
    private static JObject GetStepSchemas(Type[] stepTypes)
    {
        var jObject = new JObject();
        foreach (var stepType in stepTypes)
        {
            jObject.Add(stepType.Name, JsonSchemaService.GetJsonSchema(stepType));
        }
        return jObject;
    }

    #endregion

    #region Conditions Schemas

    public static JObject GetUsedConditionSchemas(Scheme scheme)
    {
        // Only the conditions the scheme actually uses, unlike GetConditionSchemas, which takes
        // every condition type for the scheme's type and GDS type.
        var conditionTypes = scheme.GetUsedConditions();
        return GetConditionSchemas(conditionTypes);
    }

    public static JObject GetConditionSchemas(Scheme scheme)
    {
        var conditionTypes = SchemeStepService.GetSchemeConditionTypes(scheme.SchemeType, scheme.GetGdsType());
        return GetConditionSchemas(conditionTypes);
    }

    private static JObject GetConditionSchemas(Type[] conditionTypes)
    {
        var jObject = new JObject();
        foreach (var conditionType in conditionTypes)
        {
            jObject.Add(conditionType.Name, JsonSchemaService.GetJsonSchema(conditionType));
        }
        return jObject;
    }

    #endregion

    #region Other

    /// <summary>
    /// The step schemas cover the step types available to the scheme, the condition schemas cover
    /// all condition types for it, and both are indented JSON passed to FormatWith as the first and
    /// second arguments of the "Scheme nodes" template.
    /// </summary>
    public static string GetSchemeNodesDescription(Scheme scheme, DataContext context)
    {
        // Kreiraj listu postojećih opcija
        var stepSchemas = GetStepSchemas(scheme, context);
        var conditionSchemas = GetConditionSchemas(scheme);

        var template = GetTemplate("Scheme nodes", "Neuromediator/Templates");
        return template.FormatWith(GetJson(stepSchemas), GetJson(conditionSchemas));
    }

    /// <summary>
    /// The template is looked up relative to the folder of the entry assembly. For example, an
    /// entry assembly in folder D with this service's location gives
    /// D/Neuromediator/Templates/Scheme nodes.txt. Uri.LocalPath turns the assembly location into a
    /// file-system path.
    /// </summary>
    public static string GetTemplate(string templateName, string templateLocation)
    {
        var entryAssembly = Assembly.GetEntryAssembly();
        if (entryAssembly == null)
            throw new Exception("Unable to get entry assembly.");

        var templatePath = new Uri(entryAssembly.Location).LocalPath;
        templatePath = Path.GetDirectoryName(templatePath);

        if (templatePath == null)
            throw new Exception("Unable to get entry assembly location.");

        templatePath = Path.Combine(templatePath, templateLocation);
        var templateFilePath = Path.Combine(templatePath, templateName + ".txt");

        // A missing file throws without logging. A failed read is logged and rethrown with the
        // original exception as inner exception.
        if (File.Exists(templateFilePath) == false)
            throw new Exception($"Unable to get \"{templateName}\" template from the \"{templateLocation}\" location.");

        try
        {
            return File.ReadAllText(templateFilePath);
        }
        catch (Exception ex)
        {
            Log.ForContext(typeof(NeuromediatorService)).Error(ex, "Unable to get {TemplateName} template from the {TemplateLocation} location", templateName, templateLocation);
            var message = Utils.GetOriginalExceptionMessage(ex);
            throw new Exception($"Unable to get \"{templateName}\" template from the \"{templateLocation}\" location: {message}.", ex);
        }
    }

    public static string GetJson(object @object)
    {
        // Uses the shared string-view settings with indentation, giving multi-line text for the
        // template.
        return JsonHelper.ObjectToJson(@object, JsonHelper.StringViewSettings, Formatting.Indented);
    }

    #endregion
}
