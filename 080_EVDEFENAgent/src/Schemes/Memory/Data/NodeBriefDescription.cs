using System.Text.Json.Serialization;

namespace EVDEFEN.Agent.Schemes.Memory.Data
{
    /* test:
     {
       Get {
         NodeBriefDescription(
           where: {
             operator: Equal
             path: ["nodeType"]
             valueText: "BaggageCondition"
           }
         ) {
           nodeType
           description
         }
       }
     }
     */
    public class NodeBriefDescription
    {
        /// <summary>
        /// Queried by nodeType with an Equal filter, which returns every stored entry for that
        /// type.
        /// </summary>
        [JsonPropertyName("nodeType")] public string NodeType { get; set; }
        [JsonPropertyName("description")] public string Description { get; set; }
    }
}
