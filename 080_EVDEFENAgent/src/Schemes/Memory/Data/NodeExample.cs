using System.Text.Json.Serialization;

namespace EVDEFEN.Agent.Schemes.Memory.Data
{
    /* test:
        query {
	    Get {
		    NodeExample (
			    where: {
				    path: ["client"]
				    operator: Equal
				    valueText: "client"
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
        }
    */
    public class NodeExample
    {
        /// <summary>
        /// These names are the property names the class is queried by; WeaviateService serializes
        /// with System.Text.Json, so it writes these names.
        /// </summary>
        [JsonPropertyName("client")] public string Client { get; set; }
        [JsonPropertyName("schemeType")] public string SchemeType { get; set; }
        [JsonPropertyName("gds")] public string Gds { get; set; }
        [JsonPropertyName("schemeId")] public string SchemeId { get; set; }
        [JsonPropertyName("nodeType")] public string NodeType { get; set; }
        [JsonPropertyName("nodeId")] public string NodeId { get; set; }
        [JsonPropertyName("description")] public string Description { get; set; }
        /// <summary>
        /// Properties holds JSON as a string, not a nested object.
        /// </summary>
        [JsonPropertyName("properties")] public string Properties { get; set; }
    }
}
