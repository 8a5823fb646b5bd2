// Stand-in for Newtonsoft.Json.Schema's JSchema: one JSON Schema node; written as JSON Schema
// JSON by JSchemaWriterConverter (so JObject.FromObject and ToString give the schema text).
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json.Schema
{
    [JsonConverter(typeof(JSchemaWriterConverter))]
    public class JSchema
    {
        public JSchemaType? Type { get; set; }

        public string Title { get; set; }

        public string Description { get; set; }

        public string Format { get; set; }

        public IDictionary<string, JSchema> Properties { get; } = new Dictionary<string, JSchema>();

        public IList<string> Required { get; } = new List<string>();

        public IList<JSchema> Items { get; } = new List<JSchema>();

        public JSchema AdditionalProperties { get; set; }

        public IList<JToken> Enum { get; } = new List<JToken>();

        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }
    }
}
