using System.Text.Json.Serialization;

namespace EVDEFEN.Agent.Schemes.Memory.Data
{
    /* test:
     {
           Get {
             NodeDescription (
               where: {
                 path: ["nodeType"]
                 operator: Equal
                 valueText: "BaggageCondition"
               }
             ) {
               nodeType
               description
             }
           }
     }
     */
    public class NodeDescription
    {
        /// <summary>
        /// Same field shape as NodeBriefDescription, but stored as a separate class with its own
        /// entries.
        /// </summary>
        [JsonPropertyName("nodeType")] public string NodeType { get; set; }
        [JsonPropertyName("description")] public string Description { get; set; }
    }
}
