/*
 * Converts workflow steps and conditions into JSON objects and converts JSON back into steps.
 * Going out, a node is serialized with its full type name under "$type". PostprocessProperties
 * then walks the JSON tree alongside the live object graph: it prunes properties, swaps "$type"
 * for a short "type" and strips inline base64 images from template strings. Steps also get exit
 * labels, a title, a description and a shape group. Coming back, PreprocessStepProperties maps
 * short "type" values back to "$type" and gives missing or invalid ids new GUIDs, recording
 * old-to-new pairs in the caller's dictionary. ObjectToStep then deserializes the object into the
 * type named by "$type".
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using System.Text.RegularExpressions;
using EVDEFEN.Agent.Extensions;
using EVDEFEN.Agent.Helpers;
using EVDEFEN.Agent.Schemes.Flowchart;
using EVDEFEN.Agent.Schemes.Knowledge.Helpers;
using EVDEFEN.Agent.Schemes.Neuromediator.ObjectScheme;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Rules;
using EVDEFEN.Travel.Processor.Conditions.EmdConditions;
using EVDEFEN.Travel.Processor.Conditions.TicketConditions;
using EVDEFEN.Web.Services.Processor;

namespace EVDEFEN.Agent.Schemes.Neuromediator.Helpers;

public static class IntermediateStepHelper
{
    #region Fields

    /// <summary>
    /// Matches a whole img tag whose src begins with a data:image URI, up to the tag's closing
    /// bracket, so that embedded images disappear from template strings.
    /// </summary>
    private static readonly Regex _base64ImageRegexp = new("<img\\s+[^>]*src=[\"\"]data:image\\/[^>]+?>", RegexOptions.IgnoreCase | RegexOptions.Compiled);

    #endregion


    #region Methods

    public static JObject StepToIntermediateObject(WF.Step step, string schemeTypeName, DataContext context)
    {
        var converted = NodeToObject(step);

        // Runs before title, description, group and outputs are added, because ClearProperties
        // drops every key that is not a valuable property of the step.
        PostprocessProperties(converted, step);

        // Only branching steps get "outputs". Null labels become empty strings so that each
        // position still lines up with its exit; for example, exits labelled "Yes" and null give
        // ["Yes", ""].
        if (step.Exits.Length > 1)
        {
            var labels = step.Exits
                .Select(n => n.Label ?? string.Empty)
                .ToArray();
            converted["outputs"] = new JArray(labels);
        }

        // ObjectDescriptor already returns a null description when it equals the title, so the
        // description key is written only when it adds information.
        var (name, description) = ObjectDescriptor.GetObjectTitleAndDescription(step, schemeTypeName, context);
        if (description.IsNotEmpty())
            converted.AddFirstOrUpdate("description", description);
        converted.AddFirstOrUpdate("title", name);
        // The group value is the flowchart node shape rendered as text.
        converted.AddFirstOrUpdate("group", FlowchartService.GetNodeShape(step).ToString());

        return converted;
    }

    /// <summary>
    /// Conditions get only serialization and pruning, with no title, description or outputs.
    /// </summary>
    public static JObject ConditionToIntermediateObject(ICondition condition)
    {
        var converted = NodeToObject(condition);

        PostprocessProperties(converted, condition);

        return converted;
    }

    /// <summary>
    /// Walks a JSON token and its matching .NET object together. A property passes its value down
    /// with the same object. An object is pruned and its children are matched by name to the
    /// object's properties. An array is paired element by element with the object's enumeration.
    /// </summary>
    private static void PostprocessProperties(JToken jToken, object? @object)
    {
        switch (jToken)
        {
            case JProperty jProperty:
                PostprocessProperties(jProperty.Value, @object);
                break;
            case JObject jObject:
            {
                // Only steps and non-filter conditions are pruned; other objects keep every
                // serialized property.
                if (IsProcessedObject(@object))
                    ClearProperties(jObject, @object!);

                // Takes a snapshot of the properties, because the loop removes "$type" and adds
                // "type" to the same object.
                var properties = jObject.Properties().ToList();
                foreach (var property in properties)
                {
                    // For processed objects, the full "$type" name is replaced by the short class
                    // name under "type".
                    if (property.Name.EqualsIgnoreCase(JsonSchemaService.JsonTypePropertyName) &&
                        IsProcessedObject(@object))
                    {
                        jObject.AddFirstOrUpdate(JsonSchemaService.TypePropertyName, @object!.GetType().Name);
                        property.Remove();
                    }

                    // Template strings are cleaned and not descended into, whatever the owning
                    // object.
                    if (property.Name.EqualsIgnoreCase(JsonSchemaService.TemplateStringPropertyName))
                    {
                        property.Value = CleanTemplateString(property.Value.ToString());
                        continue;
                    }

                    // With a null object, the lookup runs against a plain object and yields null.
                    // Nested JSON objects are still visited with a null object, which only cleans
                    // their template strings, because IsProcessedObject(null) is false.
                    var propertyValue = (@object ?? new object()).GetPropertyAsObject(property.Name);
                    if (propertyValue != null)
                    {
                        PostprocessProperties(property, propertyValue);
                    }
                    else if (property.Value is JObject)
                    {
                        PostprocessProperties(property.Value, null);
                    }
                }

                break;
            }
            case JArray jArray:
            {
                // The matching object must be enumerable. A JSON array longer than the object's
                // sequence throws; a shorter one leaves the remaining items unvisited.
                var enumerator = ((IEnumerable)@object!).GetEnumerator();
                try
                {
                    foreach (var jToken2 in jArray)
                    {
                        if (!enumerator.MoveNext())
                            throw new Exception("Object array mismatch.");
                        PostprocessProperties(jToken2, enumerator.Current);
                    }
                }
                finally
                {
                    (enumerator as IDisposable)?.Dispose();
                }

                break;
            }
        }
    }

    /// <summary>
    /// Removes keys that are not valuable property names, and keys whose value is null, an empty
    /// list or an empty string. Keys starting with "$" are kept, and so is a step's "type". For
    /// example, a condition property holding "" is removed, while one holding 0 or false stays.
    /// </summary>
    private static void ClearProperties(JObject jObject, object @object)
    {
        var propertyNames = ObjectDescriptor.GetValuablePropertyNames(@object);
        var removableNames = new List<string>();
        foreach (var p in jObject.Properties())
        {
            if (p.Name.StartsWith('$'))
                continue;

            if (@object is WF.Step && p.Name.EqualsIgnoreCase(JsonSchemaService.TypePropertyName))
                continue;

            if (!propertyNames.Contains(p.Name, StringComparer.InvariantCultureIgnoreCase))
            {
                removableNames.Add(p.Name);
                continue;
            }

            var v = @object.GetPropertyAsObject(p.Name);
            if (v is IList { Count: 0 } or null ||
                v is string s && string.IsNullOrEmpty(s))
            {
                removableNames.Add(p.Name);
            }
        }

        // Removal is deferred until after the loop, because removing while enumerating
        // Properties() would change the collection being enumerated.
        removableNames.ForEach(n => jObject.Remove(n));
    }

    private static string CleanTemplateString(string value) => _base64ImageRegexp.Replace(value, string.Empty);

    #endregion


    #region Deserialize steps

    /// <summary>
    /// Changes jStep in place and returns the deserialized step. "group" and "description" are
    /// removed before deserialization, while title and outputs are left for the serializer. Any
    /// failure is printed to the console together with the current JSON and rethrown with that JSON
    /// appended.
    /// </summary>
    public static WF.Step IntermediateObjectToStep(this JObject jStep, Dictionary<string, string> replacedGuids)
    {
        try
        {
            PreprocessStepProperties(jStep, replacedGuids);
            jStep.RemoveIfExists("group");
            jStep.RemoveIfExists("description");

            var step = ObjectToStep(jStep);
            return step;
        }
        catch (Exception ex)
        {
            // The JSON shown is the state after preprocessing, because the preprocessing has
            // already changed jStep.
            var json = JsonHelper.GetFormattedJson(JsonHelper.ObjectToJson(jStep, null, Formatting.None));
            Console.WriteLine("Converting object to step failed: " + ex.Message);
            Console.WriteLine(json);

            throw new Exception("Converting object to step failed: " + ex.Message + Environment.NewLine + json, ex);
        }
    }

    /// <summary>
    /// Recurses through objects and arrays. Only string-valued properties named exactly "type" or
    /// "id" are rewritten; the name match is case-sensitive.
    /// </summary>
    private static void PreprocessStepProperties(JToken token, Dictionary<string, string> replacedGuids)
    {
        if (token.Type == JTokenType.Object)
        {
            var jProperties = token.Children<JProperty>().ToList();
            foreach (var jProperty in jProperties)
            {
                if (jProperty.Value.Type != JTokenType.String)
                {
                    PreprocessStepProperties(jProperty.Value, replacedGuids);
                }
                else
                {
                    switch (jProperty.Name)
                    {
                        case JsonSchemaService.TypePropertyName:
                            var typeValue = jProperty.Value.ToString();
                            var fullType = SchemeNodeTypeHelper.GetFullType(typeValue);
                            // When the short type name cannot be resolved, "type" is kept and no
                            // "$type" is added from it, so ObjectToStep later throws unless
                            // "$type" was already present.
                            if (!string.IsNullOrEmpty(fullType))
                            {
                                ((JObject)token).AddFirstOrUpdate(JsonSchemaService.JsonTypePropertyName, fullType);
                                jProperty.Remove();
                            }

                            break;
                        case JsonSchemaService.IdPropertyName:
                            var idValue = jProperty.Value.ToString();
                            // For example, id "step1" is not a GUID, so it gets a new GUID and
                            // replacedGuids["step1"] records it; an all-zero GUID is replaced the
                            // same way. When the same invalid id appears twice, the second
                            // replacement overwrites the first mapping.
                            if (!Guid.TryParse(idValue, out var guid) || guid == Guid.Empty)
                            {
                                var newGuid = Guid.NewGuid().ToString();
                                replacedGuids[idValue] = newGuid;
                                jProperty.Value = newGuid;
                            }

                            break;
                    }
                }
            }
        }
        else if (token.Type == JTokenType.Array)
        {
            // Takes a snapshot of the children before recursing into each one.
            var jTokens = token.Children().ToList();
            foreach (var jToken in jTokens)
            {
                PreprocessStepProperties(jToken, replacedGuids);
            }
        }
    }

    #endregion


    #region Support methods

    private static JObject NodeToObject(object node)
    {
        // ObjectHelper's serializer is used for both directions, so that ObjectToStep reads the
        // same JSON shape that this method writes.
        var converted = JObject.FromObject(node, ObjectHelper.GetSerializer());
        converted.AddFirstOrUpdate(JsonSchemaService.JsonTypePropertyName, node.GetType().GetFullName());
        return converted;
    }

    /// <summary>
    /// Throws when "$type" is missing or empty, when the type cannot be resolved, or when the
    /// resulting object is not a step.
    /// </summary>
    private static WF.Step ObjectToStep(JObject jStep)
    {
        var typeValue = jStep.GetValue(JsonSchemaService.JsonTypePropertyName)?.ToString();
        if (string.IsNullOrEmpty(typeValue))
            throw new Exception($"Step has no \"{JsonSchemaService.JsonTypePropertyName}\" property: {jStep}");

        // Without an assembly-qualified name, Type.GetType only finds types in the calling
        // assembly and the core library, and it returns null otherwise.
        var @object = Type.GetType(typeValue);
        if (@object == null)
            throw new Exception($"Unable to instantiate \"{typeValue}\" type.");

        // The "as" cast yields null for any non-step type, such as a condition's type name.
        var step = jStep.ToObject(@object, ObjectHelper.GetSerializer()) as WF.Step;
        if (step == null)
            throw new Exception($"Unable to parse object to \"{@object.Name}\": {jStep}");

        return step;
    }

    /// <summary>
    /// True for steps and for conditions other than the three filter types. Filters keep their full
    /// serialized form and their "$type".
    /// </summary>
    private static bool IsProcessedObject(object? value) =>
        value is WF.Step ||
        (value is ICondition &&
        value is not Filter &&
        value is not EmdFilter &&
        value is not TicketFilter);

    #endregion
}
