using EVDEFEN.Agent.Schemes.Memory.Data;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace EVDEFEN.Agent.Schemes.Memory
{
    /// <summary>
    /// Subset of Weaviate service methods implemented in C# to add/update extra weaviate properties and get them back along with results.
    /// Example usage:
    /// <code>
    /// var client = new WeaviateService();
    /// var example = new Data.NodeExample("client", "clientcard", "ViaGds", "id-test", "node-type", "id-example", "Description of example", """{ "dummy": "dummy" }""");
    /// var result = await WeaviateService.GetNodeExamplesAsync("...");
    /// await client.AddNodeExampleAsync(example, CancellationToken.None);
    /// </code>
    /// </summary>
    public class WeaviateService
    {
        private readonly HttpClient _httpClient;

        private const string Endpoint = "https://vector-db.example";
        private const string ApiKey = "<WEAVIATE_API_KEY>";

        public WeaviateService()
        {
            // One HttpClient per instance; every request it sends carries this bearer header, so
            // the header is set once here rather than per call.
            _httpClient = new HttpClient();
            _httpClient.DefaultRequestHeaders.Add("Authorization", $"Bearer {ApiKey}");
        }

        /// <summary>
        /// Inserts a new example of NodeExample.
        /// </summary>
        /// <param name="example"></param>
        /// <param name="ct"></param>
        public async Task AddNodeExampleAsync(NodeExample example, CancellationToken ct)
        {
            // The anonymous object serializes to a "class" field and a "properties" field holding
            // the whole NodeExample; @class is needed because class is a C# keyword.
            var requestBody = new
            {
                @class = "NodeExample",
                properties = JObject.Parse(System.Text.Json.JsonSerializer.Serialize(example))
            };

            // Newtonsoft ignores the System.Text.Json JsonPropertyName attributes on NodeExample,
            // so the nested fields are first serialized with System.Text.Json to keep those names.
            var contentJson = new StringContent(JsonConvert.SerializeObject(requestBody),
                System.Text.Encoding.UTF8, "application/json");

            // The response body is written to the console; a failed insert then throws.
            var response = await _httpClient.PostAsync($"{Endpoint}/v1/objects", contentJson, ct)
                .ConfigureAwait(false);

            var responseString = await response.Content.ReadAsStringAsync(ct)
                .ConfigureAwait(false);

            Console.WriteLine(responseString);
            response.EnsureSuccessStatusCode();
        }

        /// <summary>
        /// Get raw list of published examples of condition (from json example files). 
        /// </summary>
        /// <param name="nodeName">Name of condition.</param>
        /// <returns>JSON array of examples.</returns>
        public static async Task<JArray> GetNodeExamplesAsync(string nodeName)
        {
            // Each call builds a new service and with it a new HttpClient.
            var service = new WeaviateService();
            var requestAnswer = await service.GetRawNodeExamplesAsync(nodeName).
                ConfigureAwait(false);

            var jAnswer = JObject.Parse(requestAnswer);
            // The answer has the shape data.Get.NodeExample; when that path is missing or is not
            // an array, for example when the server returns errors, this method throws.
            var jToken = jAnswer.SelectToken("data.Get.NodeExample");
            if (jToken is not JArray jExamples)
                throw new Exception($"Unable to get examples of \"{nodeName}\" condition.");

            return jExamples;
        }

        public struct NodeExampleFields
        {
            public const string Description = "description";
            public const string Properties = "properties";
        }

        #region Implementations (private)

        /// <summary>
        /// Returns the parsed response as indented JSON text; a body that is not a JSON object
        /// makes JObject.Parse throw.
        /// </summary>
        private async Task<string> GetRawNodeExamplesAsync(string nodeType)
        {
            // JsonConvert.ToString quotes and escapes nodeType into a string literal, so quotes in
            // the value cannot end the literal; a null value becomes an empty string match.
            var requestBody = new
            {
                query = @"{
	Get {
		NodeExample(
			where: {
				path: [""nodeType""]
				operator: Equal
				valueString: " + JsonConvert.ToString(nodeType ?? "") + @"
			}
		) {
			client
			schemeType
			gds
			schemeId
			nodeType
			nodeId
			description
			properties
		}
	}
}"
            };

            var contentJson = new StringContent(JsonConvert.SerializeObject(requestBody),
                System.Text.Encoding.UTF8, "application/json");

            // No cancellation token is passed here, unlike the insert request.
            var response = await _httpClient.PostAsync($"{Endpoint}/v1/graphql", contentJson)
                .ConfigureAwait(false);

            var responseString = await response.Content.ReadAsStringAsync();

            var jAnswer = JObject.Parse(responseString);
            return jAnswer.ToString();
        }
        #endregion
    }
}
