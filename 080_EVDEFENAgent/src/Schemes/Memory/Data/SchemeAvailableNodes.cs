using System.Text.Json.Serialization;
using EVDEFEN.Agent.Schemes.Knowledge.Data;
using BrivoLio;

namespace EVDEFEN.Agent.Schemes.Memory.Data;

/* test:
{
  Get {
    SchemeAvailableNodes(
      where: {
        path: ["nodeKind", "gds", "schemeType", "forUsers"]
        operator: And
        operands:[
            {
                operator: Equal, valueString: "Step"
            },
            {
                operator: Like, valueString: "*|ConditionsStep|ViaGds|*"
            },
            {
                operator: Like, valueString: "ViaGds|*"
            },
            {
                operator: Equal, valueBoolean: true
            }
        ]
      }
    ) {
      nodeKind
      gds
      schemeType
      forUsers
      Nodes
    }
  }
}
*/
public class SchemeAvailableNodes
{
    /// <summary>
    /// NodeKind and GdsEnum are enums here, so the stored strings must match their member names
    /// when read back with System.Text.Json.
    /// </summary>
    [JsonPropertyName("nodeKind")] public NodeKind NodeKind { get; set; }
    [JsonPropertyName("gds")] public GdsEnum Gds { get; set; }
    /// <summary>
    /// The test query matches this with Like patterns; the stored value starts with the GDS name
    /// followed by a bar.
    /// </summary>
    [JsonPropertyName("schemeType")] public string SchemeType { get; set; }
    [JsonPropertyName("forUsers")] public bool ForUsers { get; set; }
    /// <summary>
    /// Nodes is a single string; the test query matches gds against a bar-delimited pattern, so
    /// values are stored with bar separators.
    /// </summary>
    [JsonPropertyName("Nodes")] public string Nodes { get; set; }
}
