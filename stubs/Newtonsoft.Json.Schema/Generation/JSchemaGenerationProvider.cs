// Stand-in for Newtonsoft.Json.Schema.Generation's JSchemaGenerationProvider: a hook that builds
// the schema of the types it accepts in place of the generator.
namespace Newtonsoft.Json.Schema.Generation
{
    public abstract class JSchemaGenerationProvider
    {
        public abstract JSchema GetSchema(JSchemaTypeGenerationContext context);

        public virtual bool CanGenerateSchema(JSchemaTypeGenerationContext context) => true;
    }
}
