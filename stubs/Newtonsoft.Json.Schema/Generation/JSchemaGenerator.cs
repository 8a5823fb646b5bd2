// Stand-in for Newtonsoft.Json.Schema.Generation's JSchemaGenerator: builds the JSON Schema of a
// .NET type from the contracts of its contract resolver, asking its providers first. Each use of a
// type gets its own schema node; a type met again inside itself becomes an object without
// properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Newtonsoft.Json.Schema.Generation
{
    public class JSchemaGenerator
    {
        public IContractResolver ContractResolver { get; set; } = new DefaultContractResolver();

        public IList<JSchemaGenerationProvider> GenerationProviders { get; } = new List<JSchemaGenerationProvider>();

        /// <summary>
        /// The schema of the type; the root itself does not allow null.
        /// </summary>
        public JSchema Generate(Type type)
        {
            return Generate(type, false);
        }

        public JSchema Generate(Type type, bool rootSchemaNullable)
        {
            if (type == null) throw new ArgumentNullException(nameof(type));
            return Generate(type, new HashSet<Type>(), rootSchemaNullable);
        }

        private JSchema Generate(Type type, HashSet<Type> path, bool allowNull = true)
        {
            var context = new JSchemaTypeGenerationContext(type, this);
            foreach (var provider in GenerationProviders)
            {
                if (provider.CanGenerateSchema(context))
                {
                    var provided = provider.GetSchema(context);
                    if (provided != null) return provided;
                }
            }

            var underlying = Nullable.GetUnderlyingType(type);
            var nullable = allowNull && (underlying != null || !type.IsValueType);
            var realType = underlying ?? type;
            var nullFlag = nullable ? JSchemaType.Null : JSchemaType.None;

            var schema = new JSchema
            {
                Title = realType.GetCustomAttribute<DisplayNameAttribute>()?.DisplayName,
                Description = realType.GetCustomAttribute<DescriptionAttribute>()?.Description
            };

            // Json.NET Schema refers back to the schema already being built for a type met again
            // inside itself; this stub gives a bare object instead, so a recursive type's inner
            // levels lose their properties.
            if (!path.Add(realType))
            {
                schema.Type = JSchemaType.Object | nullFlag;
                return schema;
            }

            try
            {
                switch (ContractResolver.ResolveContract(realType))
                {
                    case JsonStringContract:
                        // A type Json.NET writes as text through its type converter.
                        schema.Type = JSchemaType.String | nullFlag;
                        break;
                    case JsonPrimitiveContract:
                        FillPrimitive(schema, realType, nullFlag);
                        break;
                    case JsonArrayContract array:
                        schema.Type = JSchemaType.Array | nullFlag;
                        schema.Items.Add(Generate(array.CollectionItemType ?? typeof(object), path));
                        break;
                    case JsonDictionaryContract dictionary:
                        schema.Type = JSchemaType.Object | nullFlag;
                        schema.AdditionalProperties = Generate(dictionary.DictionaryValueType ?? typeof(object), path);
                        break;
                    case JsonObjectContract obj:
                        schema.Type = JSchemaType.Object | nullFlag;
                        foreach (var property in obj.Properties.Where(p => !p.Ignored && p.PropertyName != null))
                        {
                            var propertySchema = Generate(property.PropertyType ?? typeof(object), path);
                            var description = property.AttributeProvider?.GetAttributes(typeof(DescriptionAttribute), true)
                                .OfType<DescriptionAttribute>().FirstOrDefault()?.Description;
                            if (description != null) propertySchema.Description = description;
                            var title = property.AttributeProvider?.GetAttributes(typeof(DisplayNameAttribute), true)
                                .OfType<DisplayNameAttribute>().FirstOrDefault()?.DisplayName;
                            if (title != null) propertySchema.Title = title;
                            schema.Properties[property.PropertyName] = propertySchema;
                            if (property.Required is Required.Always or Required.AllowNull)
                                schema.Required.Add(property.PropertyName);
                        }
                        break;
                    case JsonLinqContract:
                        // Any JSON is allowed.
                        break;
                }
            }
            finally
            {
                path.Remove(realType);
            }

            return schema;
        }

        private static void FillPrimitive(JSchema schema, Type type, JSchemaType nullFlag)
        {
            if (type.IsEnum)
            {
                schema.Type = JSchemaType.Integer | nullFlag;
                foreach (var value in Enum.GetValues(type))
                    schema.Enum.Add(new JValue(Convert.ToInt64(value)));
                return;
            }

            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean:
                    schema.Type = JSchemaType.Boolean | nullFlag;
                    break;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                    schema.Type = JSchemaType.Integer | nullFlag;
                    break;
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    schema.Type = JSchemaType.Number | nullFlag;
                    break;
                case TypeCode.DateTime:
                    schema.Type = JSchemaType.String | nullFlag;
                    schema.Format = "date-time";
                    break;
                default:
                    // Strings, chars, Guids, time spans, URIs and byte arrays are written as text.
                    schema.Type = JSchemaType.String | nullFlag;
                    if (type == typeof(DateTimeOffset)) schema.Format = "date-time";
                    else if (type == typeof(Uri)) schema.Format = "uri";
                    break;
            }
        }
    }
}
