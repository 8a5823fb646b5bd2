using System.Data.SqlClient;
using System.Net;
using System.Text;
using BrivoLio.History;
using BrivoLio.Settings;
using Newtonsoft.Json.Linq;
using Xunit;

namespace EVDEFEN.Search.Tests;

public class SearchQueryTests
{
    // Sets a setting in this process's settings cache, as a change notice would (no database here).
    private class CachedSetting : SettingsBase
    {
        public static void Set(string key, string value) => CacheSet(key.ToUpperInvariant(), value);
    }

    // A search for instances turns its filter into one Manticore query: the text limited to
    // title and body plus the scheme, event classes and start time as conditions, grouped by work
    // item in the requested order; the buckets come back as instances with hit counts.
    // The test's own stand-in Manticore listens on 127.0.0.1:9308, where the client looks.
    [Fact]
    public async Task FilterBecomesOneGroupedQuery()
    {
        CachedSetting.Set("UseManticore", "True");
        var instance = Guid.NewGuid();
        var scheme = Guid.NewGuid();
        string searchBody = null;
        using var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:9308/");
        listener.Start();
        _ = Task.Run(async () =>
        {
            while (listener.IsListening)
            {
                var ctx = await listener.GetContextAsync();
                var body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                var reply = "{\"version\":{\"number\":\"6.0\"}}";
                if (ctx.Request.Url!.AbsolutePath == "/search")
                {
                    searchBody = body;
                    reply = "{\"took\":0,\"hits\":{\"total\":3,\"hits\":[]},\"aggregations\":{\"group_by_workitem\":{\"buckets\":[{\"key\":\"" + instance + "\",\"doc_count\":3}]}}}";
                }
                ctx.Response.OutputStream.Write(Encoding.UTF8.GetBytes(reply));
                ctx.Response.Close();
            }
        });

        var from = new DateTime(2026, 3, 1, 0, 0, 0, DateTimeKind.Utc);
        var found = await new Http.ProcessingHistorySearch().SearchInstancesAsync("timeout", CancellationToken.None,
            schemeGuid: scheme, schemeVersion: 2, eventClasses: [WorkHistoryItemClassEnum.Error], fromDateTime: from,
            sort: ProcessingHistorySortEnum.EventTime, sortOrder: SortOrder.Ascending, limit: 5);

        var request = JObject.Parse(searchBody);
        var must = (JArray)request["query"]!["bool"]!["must"]!;
        Assert.Equal("processinghistory", (string)request["index"]);
        Assert.Equal($"(@(title,body) timeout) (@processorid {scheme:D}_2)", (string)must[0]["query_string"]);
        Assert.Contains(must, c => JToken.DeepEquals(c, JObject.Parse("{\"in\":{\"any(eventclass)\":[2]}}")));
        Assert.Contains(must, c => JToken.DeepEquals(c, JObject.Parse("{\"range\":{\"eventtime\":{\"gte\":1772323200}}}")));
        var group = request["aggs"]!["group_by_workitem"]!;
        Assert.True(JToken.DeepEquals(group, JObject.Parse("{\"terms\":{\"field\":\"workitem\",\"size\":5},\"sort\":[{\"eventtime\":{\"order\":\"asc\"}}]}")));
        var hit = Assert.Single(found);
        Assert.Equal(instance, hit.InstanceGuid);
        Assert.Equal(3, hit.HistoryEventCount);
    }
}
