/*
 * Maps each public member to one HEAD, GET, PUT or search request on one of four fixed indexes.
 * Single reads go through GetDocument, which turns a 404 or a found=false answer into null. Writes
 * go through PutDocument, or AddNodeExampleAsync for examples, and both pass refresh=true. Every
 * call except AddNodeExampleAsync is synchronous and blocks on HttpClient.Send. Indexes are
 * created only when a caller invokes one of the Ensure...IndexExists methods.
 */
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using EVDEFEN.Agent.Schemes.Memory.Data;
using BrivoLio;

namespace EVDEFEN.Agent.Schemes.Memory
{
    /// <summary>
    /// The assistant's memory in OpenSearch (REST API): node descriptions, brief descriptions and
    /// examples, and the cached lists of nodes available per scheme type. The server address comes
    /// from the OPENSEARCH_URL environment variable (default http://127.0.0.1:9200).
    /// Descriptions are keyed by node type, examples by a hash of their description, and available
    /// node lists by kind, GDS, scheme type and audience, so each lookup is a read by document id.
    /// </summary>
    public class OpenSearchService
    {
        private const string ExampleIndex = "node_example";
        private const string BriefDescriptionIndex = "node_brief_description";
        private const string DescriptionIndex = "node_description";
        private const string SchemeAvailableNodesIndex = "scheme_available_nodes";

        /// <summary>
        /// One options instance serves both reading and writing, so enum values round-trip by name.
        /// </summary>
        private static readonly JsonSerializerOptions JsonOptions = new()
        {
            // NodeKind and GdsEnum are stored by member name
            Converters = { new JsonStringEnumConverter() },
        };

        /// <summary>
        /// The base address always ends in '/', so relative paths such as "node_example/_doc/..."
        /// are appended to it instead of replacing its last path segment.
        /// </summary>
        private readonly HttpClient _httpClient;

        public OpenSearchService()
        {
            var endpoint = Environment.GetEnvironmentVariable("OPENSEARCH_URL");
            if (string.IsNullOrEmpty(endpoint))
                endpoint = "http://127.0.0.1:9200";
            _httpClient = new HttpClient { BaseAddress = new Uri(endpoint.TrimEnd('/') + "/") };
        }

        #region Indexes

        public void EnsureExampleIndexExists() => EnsureIndexExists(ExampleIndex);

        public void EnsureBriefDescriptionIndexExists() => EnsureIndexExists(BriefDescriptionIndex);

        public void EnsureDescriptionIndexExists() => EnsureIndexExists(DescriptionIndex);

        /// <summary>
        /// Creates the index with an empty PUT only when HEAD answers 404. Any other error status
        /// throws from EnsureSuccessStatusCode, and a success status means the index already
        /// exists.
        /// </summary>
        private void EnsureIndexExists(string index)
        {
            using var head = _httpClient.Send(new HttpRequestMessage(HttpMethod.Head, index));
            if (head.StatusCode != HttpStatusCode.NotFound)
            {
                head.EnsureSuccessStatusCode();
                return;
            }

            using var put = _httpClient.Send(new HttpRequestMessage(HttpMethod.Put, index));
            put.EnsureSuccessStatusCode();
        }

        #endregion

        #region Descriptions

        /// <summary>
        /// Existence is tested by fetching and deserializing the whole document, so a stored body
        /// that deserializes to null also counts as absent.
        /// </summary>
        public bool IsNodeBriefDescriptionExists(string nodeType) => GetNodeBriefDescription(nodeType) != null;

        public bool IsNodeDescriptionExists(string nodeType) => GetNodeDescription(nodeType) != null;

        public NodeBriefDescription? GetNodeBriefDescription(string nodeType) =>
            GetDocument<NodeBriefDescription>(BriefDescriptionIndex, nodeType);

        public NodeDescription? GetNodeDescription(string nodeType) =>
            GetDocument<NodeDescription>(DescriptionIndex, nodeType);

        /// <summary>
        /// The document id is the node type, so adding a description for a type that is already
        /// stored replaces the old one.
        /// </summary>
        public void AddNodeBriefDescription(NodeBriefDescription description) =>
            PutDocument(BriefDescriptionIndex, description.NodeType, description);

        public void AddNodeDescription(NodeDescription description) =>
            PutDocument(DescriptionIndex, description.NodeType, description);

        #endregion

        #region Examples

        /// <summary>
        /// Examples are keyed by the SHA-256 hex of their description, so two examples with the
        /// same description text share one id.
        /// </summary>
        public bool IsExampleExists(string description) =>
            GetDocument<NodeExample>(ExampleIndex, GetHash(description)) != null;

        /// <summary>
        /// Async counterpart of PutDocument with the same hashed id and refresh=true, cancellable
        /// through ct. A later example with the same description overwrites the earlier one.
        /// </summary>
        public async Task AddNodeExampleAsync(NodeExample example, CancellationToken ct = default)
        {
            using var content = ToContent(example);
            using var response = await _httpClient
                .PutAsync($"{ExampleIndex}/_doc/{Uri.EscapeDataString(GetHash(example.Description))}?refresh=true", content, ct)
                .ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Up to maxCount examples of the node type; an empty list when there are none or the index
        /// does not exist yet.
        /// </summary>
        public List<NodeExample> GetExamples(string nodeType, int maxCount)
        {
            // The search returns at most maxCount hits. The exact nodeType filter below can drop
            // some of them, so fewer than maxCount may come back even when more matching examples
            // exist.
            var query = new JsonObject
            {
                ["size"] = maxCount,
                ["query"] = new JsonObject
                {
                    ["match_phrase"] = new JsonObject { ["nodeType"] = nodeType },
                },
            };
            using var request = new HttpRequestMessage(HttpMethod.Post, $"{ExampleIndex}/_search")
            {
                Content = new StringContent(query.ToJsonString(), Encoding.UTF8, "application/json"),
            };
            using var response = _httpClient.Send(request);
            // A 404 here means the example index has not been created yet.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return new List<NodeExample>();
            response.EnsureSuccessStatusCode();

            var answer = JsonNode.Parse(ReadString(response));
            // An answer without a hits array is treated as no results.
            var hits = answer?["hits"]?["hits"]?.AsArray() ?? new JsonArray();
            // Hits without a _source are skipped. Only examples whose NodeType equals the
            // requested type exactly are kept, since a phrase match alone does not guarantee that.
            return hits
                .Select(hit => hit?["_source"]?.Deserialize<NodeExample>(JsonOptions))
                .Where(example => example != null && example.NodeType == nodeType)
                .Select(example => example!)
                .ToList();
        }

        #endregion

        #region Scheme available nodes

        /// <summary>
        /// The stored text of available nodes, or null when none is stored.
        /// </summary>
        public string? GetSchemeAvailableNodes(NodeKind nodeKind, GdsEnum gds, string schemeType, bool forUsers)
        {
            return GetDocument<SchemeAvailableNodes>(SchemeAvailableNodesIndex,
                GetSchemeAvailableNodesId(nodeKind, gds, schemeType, forUsers))?.Nodes;
        }

        public void AddSchemeAvailableNodes(SchemeAvailableNodes nodes)
        {
            PutDocument(SchemeAvailableNodesIndex,
                GetSchemeAvailableNodesId(nodes.NodeKind, nodes.Gds, nodes.SchemeType, nodes.ForUsers), nodes);
        }

        /// <summary>
        /// Enum values print as member names and the bool prints as True or False. For example,
        /// scheme type "Booking" for users gives "&lt;kind&gt;|&lt;gds&gt;|Booking|True".
        /// </summary>
        private static string GetSchemeAvailableNodesId(NodeKind nodeKind, GdsEnum gds, string schemeType, bool forUsers) =>
            $"{nodeKind}|{gds}|{schemeType}|{forUsers}";

        #endregion

        #region Documents

        /// <summary>
        /// Other error statuses throw. The id is URL-escaped, so a '|' or '/' inside it stays
        /// within one path segment.
        /// </summary>
        private T? GetDocument<T>(string index, string id) where T : class
        {
            using var response = _httpClient.Send(
                new HttpRequestMessage(HttpMethod.Get, $"{index}/_doc/{Uri.EscapeDataString(id)}"));
            // A missing document or a missing index both mean "not stored"
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;
            response.EnsureSuccessStatusCode();

            var answer = JsonNode.Parse(ReadString(response));
            // A response that parses but lacks found=true is also reported as not stored.
            if (answer?["found"]?.GetValue<bool>() != true)
                return null;
            return answer["_source"]?.Deserialize<T>(JsonOptions);
        }

        /// <summary>
        /// Creates or replaces the document at that id. With refresh=true, the next search already
        /// sees it.
        /// </summary>
        private void PutDocument(string index, string id, object document)
        {
            using var request = new HttpRequestMessage(HttpMethod.Put, $"{index}/_doc/{Uri.EscapeDataString(id)}?refresh=true")
            {
                Content = ToContent(document),
            };
            using var response = _httpClient.Send(request);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Serializes by the document's runtime type, so every property of the concrete object is
        /// written, not only those of object.
        /// </summary>
        private static StringContent ToContent(object document) =>
            new(JsonSerializer.Serialize(document, document.GetType(), JsonOptions), Encoding.UTF8, "application/json");

        /// <summary>
        /// Reads the body synchronously to match the blocking Send calls.
        /// </summary>
        private static string ReadString(HttpResponseMessage response)
        {
            using var reader = new StreamReader(response.Content.ReadAsStream());
            return reader.ReadToEnd();
        }

        /// <summary>
        /// Null text hashes the same as the empty string. The result is 64 uppercase hex characters
        /// from the 32-byte SHA-256 digest.
        /// </summary>
        private static string GetHash(string? text) =>
            Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text ?? string.Empty)));

        #endregion
    }
}
