/*
 * Holds the JSON key names shared by the conversion helpers and builds a JSON schema for a node
 * type. The generator uses CustomContractResolver to keep only editable data-member properties and
 * renders enums as strings. The type's description falls back to the Description of a default
 * instance. Property descriptions that are still empty are filled from DescriptionResolver by
 * walking the schema alongside a default model instance. A failure to create that instance only
 * logs a warning, so a schema is still returned.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using Newtonsoft.Json.Schema.Generation;
using System.ComponentModel;
using EVDEFEN.Agent.Schemes.Neuromediator.Helpers;
using EVDEFEN.Agent.Schemes.Neuromediator.ObjectScheme.Providers;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Web.Services.Processor;

namespace EVDEFEN.Agent.Schemes.Neuromediator.ObjectScheme
{
    public static class JsonSchemaService
    {
        #region Properties

        public const string IdPropertyName = "id";

        /// <summary>
        /// "$type" carries the full type name the serializer needs, while "type" carries the short
        /// class name used in intermediate objects.
        /// </summary>
        public const string JsonTypePropertyName = "$type";

        public const string TypePropertyName = "type";

        public const string ConditionParentPropertyName = "parent";

        public const string GroupPropertyName = "group";

        public const string TitlePropertyName = "title";

        public const string ExitsPropertyName = "outputs";

        public const string DescriptionPropertyName = "description";

        /// <summary>
        /// Compared ignoring case during outgoing post-processing, where its value has embedded
        /// images stripped.
        /// </summary>
        public const string TemplateStringPropertyName = "TemplateString";

        public const string RestrictionsPropertyName = "restrictions";

        public const string SchemeIdPropertyName = "schemeId";

        public const string SchemeTypePropertyName = "schemeType";

        public const string SchemeTypesPropertyName = "schemeTypes";

        public const string NodeIdPropertyName = "nodeId";

        public const string NodeTypePropertyName = "nodeType";

        public const string GdsPropertyName = "gds";

        public const string PropertiesPropertyName = "properties";

        #endregion


        #region Methods

        public static JObject GetJsonSchema(Type type)
        {
            var jsonSettings = JsonHelper.GetDefaultJsonSerializerSettings();
            var serializer = JsonSerializer.Create(jsonSettings);
            var schema = GetJsonSchema_Internal(type);
            // The schema is converted to a JObject with the default serializer settings.
            return JObject.FromObject(schema, serializer);
        }

        private static JSchema GetJsonSchema_Internal(Type type)
        {
            var generator = new JSchemaGenerator { ContractResolver = new CustomContractResolver() };
            generator.GenerationProviders.Add(new StringEnumGenerationProvider());

            var schema = generator.Generate(type);
            if (schema == null)
                throw new Exception($"Unable to generate JSON schema for \"{type.Name}\" type.");

            // The ??= operator keeps any description the generator already set.
            schema.Description ??= FindDescription(type);

            try
            {
                // The default model's values decide how deep descriptions reach. A property whose
                // default value is null gets no resolver text, and its subtree is walked with a
                // null object.
                var model = ProcessorService.CreateModel(type);
                TraverseAndModifySchema(schema, model);
            }
            catch (Exception ex)
            {
                Serilog.Log.ForContext(typeof(JsonSchemaService)).Warning(ex, "Unable to receive descriptions of {Type} properties", type.Name);
            }

            return schema;
        }

        private static string? FindDescription(Type type)
        {
            try
            {
                var instance = ProcessorService.CreateModel(type);
                return instance switch
                {
                    WF.Step step => step.Description,
                    ICondition condition => condition.Description,
                    _ => null
                };
            }
            catch (Exception ex)
            {
                Serilog.Log.ForContext(typeof(JsonSchemaService)).Warning(ex, "Unable to instantiate {Type} object", type.Name);
                return null;
            }
        }

        /// <summary>
        /// Schema keys are matched to the object's properties ignoring case. For example, a
        /// non-null Days value on the retention segment step fills an empty description with the
        /// retention text. With a null object, the walk still recurses but adds nothing.
        /// </summary>
        private static void TraverseAndModifySchema(JSchema schema, object? @object)
        {
            if (schema == null)
                return;

            foreach (var property in schema.Properties)
            {
                object? propertyValue = null;

                if (@object != null)
                {
                    propertyValue = @object.GetPropertyAsObject(property.Key);
                    if (string.IsNullOrEmpty(property.Value.Description) && propertyValue != null)
                    {
                        var description = DescriptionResolver.GetDescription(@object.GetType(), property.Key);
                        if (description.IsNotEmpty())
                            property.Value.Description = description;
                    }
                }

                TraverseAndModifySchema(property.Value, propertyValue);
            }
        }

        #endregion
    }
}
