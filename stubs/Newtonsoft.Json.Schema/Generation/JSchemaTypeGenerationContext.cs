// Stand-in for Newtonsoft.Json.Schema.Generation's JSchemaTypeGenerationContext: the type a
// provider is asked to describe.
using System;

namespace Newtonsoft.Json.Schema.Generation
{
    public class JSchemaTypeGenerationContext
    {
        public JSchemaTypeGenerationContext(Type objectType, JSchemaGenerator generator)
        {
            ObjectType = objectType;
            Generator = generator;
        }

        public Type ObjectType { get; }

        public JSchemaGenerator Generator { get; }
    }
}
