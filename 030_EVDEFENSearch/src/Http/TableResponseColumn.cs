/*
 * Models one column of a table response, read through the nested converter that the attribute
 * attaches; writing throws NotSupportedException.
 */
using Newtonsoft.Json.Linq;
namespace EVDEFEN.Search.Http;

[Newtonsoft.Json.JsonConverter(typeof(TableResponseColumnConverter))]
public class TableResponseColumn
{
    internal class TableResponseColumnConverter : Newtonsoft.Json.JsonConverter
    {
        public override void WriteJson(Newtonsoft.Json.JsonWriter writer, object value, Newtonsoft.Json.JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }

        public override object ReadJson(Newtonsoft.Json.JsonReader reader, Type objectType, object existingValue, Newtonsoft.Json.JsonSerializer serializer)
        {
            var value = Newtonsoft.Json.Linq.JToken.Load(reader);
            if (value.Type == Newtonsoft.Json.Linq.JTokenType.Object)
            {
                if (value is Newtonsoft.Json.Linq.JObject jobject)
                {
                    // A column arrives as an object with one property: its name becomes Name and
                    // its "type" field becomes Type. For example, {"title":{"type":"string"}}
                    // gives Name title and Type string. Any non-object token is rejected with
                    // JsonSerializationException, and an empty object makes First throw.
                    var prop = jobject.Properties().First();
                    var name = prop.Name;
                    return new TableResponseColumn
                    {
                        Name = name,
                        Type = prop.Value["type"]?.Value<string>()
                    };
                }
            }

            throw new Newtonsoft.Json.JsonSerializationException("Cannot parse column");
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }
    }

    public string Name { get; set; }

    [Newtonsoft.Json.JsonProperty("type")]
    public string? Type { get; set; }
}
