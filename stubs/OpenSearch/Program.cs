// Stand-in for an OpenSearch server (REST API) for the scheme assistant's knowledge store (080's OpenSearchService): listens on 127.0.0.1 and keeps indexes and documents in memory.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using OpenSearch;

// Usage: OpenSearch [port]   (port 0 = any free port); point OPENSEARCH_URL at the address it prints
var port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 0;
var app = await StandIn.StartAsync(port);
Console.WriteLine(app.Urls.First());
await app.WaitForShutdownAsync();

namespace OpenSearch
{
    /// <summary>
    /// Starts the stand-in on 127.0.0.1 (in this process, for tests too). It answers the calls the
    /// store makes: index exists (HEAD) and create (PUT), document put and get by id, and _search
    /// with a match_phrase (or match_all) query, matched on the standard analyzer's terms.
    /// </summary>
    public static class StandIn
    {
        public static async Task<WebApplication> StartAsync(int port)
        {
            var builder = WebApplication.CreateSlimBuilder();
            // No settings are read: in a test's process the appsettings.json found is another program's.
            builder.Configuration.Sources.Clear();
            builder.Configuration.AddInMemoryCollection();
            builder.Logging.ClearProviders();
            builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
            var app = builder.Build();

            var indexes = new ConcurrentDictionary<string, ConcurrentDictionary<string, JsonNode>>();

            app.MapMethods("/{index}", ["HEAD"], (string index) => indexes.ContainsKey(index) ? Results.Ok() : Results.NotFound());

            app.MapPut("/{index}", (string index) => indexes.TryAdd(index, new())
                ? Results.Json(new { acknowledged = true, index })
                : Error(400, "resource_already_exists_exception", index));

            app.MapPut("/{index}/_doc/{id}", async (string index, string id, HttpRequest request) =>
            {
                var source = await JsonNode.ParseAsync(request.Body);
                if (source is not JsonObject) return Error(400, "mapper_parsing_exception", index);
                var docs = indexes.GetOrAdd(index, _ => new());
                var created = docs.TryAdd(id, source);
                if (!created) docs[id] = source;
                return Results.Json(new { _index = index, _id = id, result = created ? "created" : "updated" }, statusCode: created ? 201 : 200);
            });

            app.MapGet("/{index}/_doc/{id}", (string index, string id) =>
            {
                if (!indexes.TryGetValue(index, out var docs)) return Error(404, "index_not_found_exception", index);
                return docs.TryGetValue(id, out var source)
                    ? Results.Json(new JsonObject { ["_index"] = index, ["_id"] = id, ["found"] = true, ["_source"] = source.DeepClone() })
                    : Results.Json(new { _index = index, _id = id, found = false }, statusCode: 404);
            });

            app.MapPost("/{index}/_search", async (string index, HttpRequest request) =>
            {
                if (!indexes.TryGetValue(index, out var docs)) return Error(404, "index_not_found_exception", index);
                var body = request.ContentLength is > 0 || request.Headers.TransferEncoding.Count > 0 ? await JsonNode.ParseAsync(request.Body) : null;
                var size = body?["size"]?.GetValue<int>() ?? 10;
                var query = body?["query"] as JsonObject;
                Func<JsonNode, bool> matches = _ => true;
                if (query?["match_phrase"] is JsonObject phrase && phrase.Count == 1)
                {
                    var (field, value) = phrase.First();
                    var wanted = Terms((value is JsonObject o ? o["query"] : value)?.ToString());
                    matches = doc => ContainsPhrase(Terms(FieldText(doc, field)), wanted);
                }
                else if (query != null && query["match_all"] == null)
                    return Error(400, "parsing_exception", "only match_phrase and match_all queries are served");

                var hits = docs.Where(d => matches(d.Value)).ToArray();
                return Results.Json(new JsonObject
                {
                    ["hits"] = new JsonObject
                    {
                        ["total"] = new JsonObject { ["value"] = hits.Length, ["relation"] = "eq" },
                        ["hits"] = new JsonArray(hits.Take(size).Select(d => (JsonNode)new JsonObject
                        {
                            ["_index"] = index, ["_id"] = d.Key, ["_score"] = 1.0, ["_source"] = d.Value.DeepClone(),
                        }).ToArray()),
                    },
                });
            });

            await app.StartAsync();
            return app;
        }

        private static IResult Error(int status, string type, string reason) =>
            Results.Json(new { error = new { type, reason }, status }, statusCode: status);

        /// <summary>The field's text; a dotted name walks into objects, an array gives its items' texts.</summary>
        private static string? FieldText(JsonNode doc, string field)
        {
            JsonNode? node = doc;
            foreach (var part in field.Split('.')) node = (node as JsonObject)?[part];
            return node is JsonArray array ? string.Join(" ", array.Select(x => x?.ToString())) : node?.ToString();
        }

        /// <summary>The standard analyzer's terms: runs of letters and digits, lower-cased.</summary>
        private static string[] Terms(string? text) =>
            text == null ? [] : Regex.Matches(text, @"[\p{L}\p{N}_]+").Select(m => m.Value.ToLowerInvariant()).ToArray();

        /// <summary>A phrase matches where its terms stand next to each other, in order.</summary>
        private static bool ContainsPhrase(string[] terms, string[] phrase)
        {
            if (phrase.Length == 0) return false;
            for (var i = 0; i + phrase.Length <= terms.Length; i++)
                if (phrase.SequenceEqual(terms.Skip(i).Take(phrase.Length))) return true;
            return false;
        }
    }
}
