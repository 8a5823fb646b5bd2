// Stand-in part of Newtonsoft.Json.Schema: writes a JSchema as JSON Schema JSON ("type",
// "properties", "items", "enum", ...). A schema met again below itself (a type that contains
// itself) is written as an object without properties, so the output stays finite.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json.Schema
{
    /// <summary>
    /// A schema met again on its own path is written here as a bare object type, while
    /// Newtonsoft.Json.Schema writes a $ref to the schema it repeats.
    /// </summary>
    public class JSchemaWriterConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType) => typeof(JSchema).IsAssignableFrom(objectType);

        public override bool CanRead => false;

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            throw new NotSupportedException("Reading JSON Schema is not supported.");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            ToJObject((JSchema)value, new HashSet<JSchema>()).WriteTo(writer);
        }

        private static JObject ToJObject(JSchema schema, HashSet<JSchema> path)
        {
            var o = new JObject();
            if (!path.Add(schema))
            {
                o["type"] = "object";
                return o;
            }

            if (schema.Title != null) o["title"] = schema.Title;
            if (schema.Description != null) o["description"] = schema.Description;
            if (schema.Type.HasValue && schema.Type.Value != JSchemaType.None)
            {
                var names = Enum.GetValues(typeof(JSchemaType)).Cast<JSchemaType>()
                    .Where(t => t != JSchemaType.None && schema.Type.Value.HasFlag(t))
                    .Select(t => t.ToString().ToLowerInvariant())
                    .ToArray();
                o["type"] = names.Length == 1 ? names[0] : new JArray(names);
            }
            if (schema.Format != null) o["format"] = schema.Format;
            if (schema.Properties.Count > 0)
                o["properties"] = new JObject(schema.Properties.Select(p => new JProperty(p.Key, ToJObject(p.Value, path))));
            if (schema.Required.Count > 0) o["required"] = new JArray(schema.Required);
            if (schema.Items.Count == 1) o["items"] = ToJObject(schema.Items[0], path);
            else if (schema.Items.Count > 1) o["items"] = new JArray(schema.Items.Select(i => ToJObject(i, path)));
            if (schema.AdditionalProperties != null) o["additionalProperties"] = ToJObject(schema.AdditionalProperties, path);
            if (schema.Enum.Count > 0) o["enum"] = new JArray(schema.Enum);

            path.Remove(schema);
            return o;
        }
    }
}
