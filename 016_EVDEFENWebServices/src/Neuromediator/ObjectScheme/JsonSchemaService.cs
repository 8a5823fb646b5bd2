/*
 * Generates a JSON Schema for a step or condition type with Newtonsoft.Json.Schema and returns it
 * as a JObject. CustomContractResolver limits the schema to editable data properties, and enums
 * are emitted as strings. A missing type description is filled from a default instance. The schema
 * is then walked together with a default instance so that DescriptionResolver can add help texts
 * to undescribed properties whose default value is non-null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Schema.Generation;
using System;
using System.Collections.Generic;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Web.Services.Neuromediator.Helpers;
using EVDEFEN.Web.Services.Neuromediator.ObjectScheme.Providers;
using EVDEFEN.Web.Services.Processor;
using Convert = System.Convert;

namespace EVDEFEN.Web.Services.Neuromediator.ObjectScheme;

public static class JsonSchemaService
{
    #region Constants

    public const string IdPropertyName = "id";
    public const string TypePropertyName = "type";
    public const string ShapePropertyName = "shape";
    public const string TitlePropertyName = "title";
    public const string DescriptionPropertyName = "description";

    #endregion

    #region Functions

    public static JObject GetJsonSchema(Type type)
    {
        var serializationSettings = JsonHelper.GetDefaultJsonSerializerSettings();
        var jsonSerializer = JsonSerializer.Create(serializationSettings);

        var jsonSchema = GetJsonSchema_Internal(type);
        return JObject.FromObject(jsonSchema, jsonSerializer);
    }

    private static JSchema GetJsonSchema_Internal(Type type)
    {
        var generator = new JSchemaGenerator
        {
            ContractResolver = new CustomContractResolver()
        };
        {
            generator.GenerationProviders.Add(new StringEnumGenerationProvider());
        }

        var jsonSchema = generator.Generate(type);
        if (jsonSchema == null)
            throw new Exception($"Unable to generate scheme of \"{type.Name}\" type.");
        // A description the generator already produced is kept; the instance's Description is only
        // a fallback.
        jsonSchema.Description ??= FindDescription(type);

        // A default instance is used so that property descriptions depend on default values, not
        // on any configured scheme.
        object instance = ProcessorService.CreateModel(type);
        TraverseAndModifySchema(jsonSchema, instance);

        return jsonSchema;
    }

    private static string? FindDescription(Type type)
    {
        object instance = ProcessorService.CreateModel(type);
        return instance switch
        {
            Step step => step.Description,
            ICondition condition => condition.Description,
            _ => null
        };
    }

    private static void TraverseAndModifySchema(JSchema? schema, object? @object)
    {
        TraverseAndModifySchema(schema, @object, new HashSet<JSchema>());
    }

    /// <summary>
    /// The path set holds only the schemas on the current branch, which stops endless recursion
    /// through self-referencing schemas; for example, a type with a property of its own type
    /// returns at the second visit. Removing the schema on exit lets the same schema shared by
    /// sibling properties be visited again.
    /// </summary>
    private static void TraverseAndModifySchema(JSchema? schema, object? @object, HashSet<JSchema> path)
    {
        if (schema == null || !path.Add(schema)) return;
        foreach (var p in schema.Properties)
        {
            object? child = null;
            if (@object != null)
            {
                child = @object.GetPropertyAsObject(p.Key);
                // A description is looked up only when the schema property has none and the
                // default instance's value for it is non-null.
                if (string.IsNullOrEmpty(p.Value.Description) && child != null)
                {
                    var description = DescriptionResolver.GetDescription(@object.GetType(), p.Key);
                    if (description.IsNotEmpty()) p.Value.Description = description;
                }
            }
            // Recursion continues with a null child, which still reaches nested schemas, but no
            // descriptions can be added below that point.
            TraverseAndModifySchema(p.Value, child, path);
        }
        path.Remove(schema);
    }

    #endregion
}
