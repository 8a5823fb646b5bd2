/*
 * Holds one aggregation from a search response, its name and its buckets. It is deserialised
 * through the nested converter that the attribute attaches to the type, and that converter cannot
 * write.
 */
namespace EVDEFEN.Search.Http;

[Newtonsoft.Json.JsonConverter(typeof(SearchAggregationConverter))]
public class SearchAggregation
{
    internal class SearchAggregationConverter : Newtonsoft.Json.JsonConverter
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
                    // Only the first property is read; for example,
                    // {"group_by_workitem":{"buckets":[...]}} gives Name group_by_workitem. An
                    // empty object makes First throw, and a missing buckets key leaves Buckets
                    // null.
                    var prop = jobject.Properties().First();
                    var name = prop.Name;
                    return new SearchAggregation
                    {
                        Name = name,
                        Buckets = prop.Value["buckets"]?.ToObject<AggregationBucket[]>()
                    };
                }
            }

            throw new Newtonsoft.Json.JsonSerializationException("Cannot parse aggregation");
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }
    }

    public string Name;
    public AggregationBucket[] Buckets;
}
