// Stand-in for Newtonsoft.Json.Schema.Generation's StringEnumGenerationProvider: enums are
// described as strings limited to the member names (an [EnumMember] value where one is given).
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json.Schema.Generation
{
    public class StringEnumGenerationProvider : JSchemaGenerationProvider
    {
        public bool CamelCaseText { get; set; }

        public override bool CanGenerateSchema(JSchemaTypeGenerationContext context)
        {
            var type = Nullable.GetUnderlyingType(context.ObjectType) ?? context.ObjectType;
            return type.IsEnum;
        }

        public override JSchema GetSchema(JSchemaTypeGenerationContext context)
        {
            var nullable = Nullable.GetUnderlyingType(context.ObjectType) != null;
            var type = Nullable.GetUnderlyingType(context.ObjectType) ?? context.ObjectType;
            var schema = new JSchema { Type = JSchemaType.String | (nullable ? JSchemaType.Null : JSchemaType.None) };
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var name = field.GetCustomAttribute<EnumMemberAttribute>()?.Value ?? field.Name;
                // Only the first letter is lowered here; Json.NET's camel casing lowers a whole
                // leading run of capitals, so a name such as "IPAddress" becomes "iPAddress" in
                // this stub but "ipAddress" there.
                if (CamelCaseText && name.Length > 0)
                    name = char.ToLowerInvariant(name[0]) + name.Substring(1);
                schema.Enum.Add(new JValue(name));
            }
            if (nullable)
                schema.Enum.Add(JValue.CreateNull());
            return schema;
        }
    }
}
