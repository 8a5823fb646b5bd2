/*
 * Holds a scheme's id, name and type name together with a processed time, all set through the
 * constructor and serialized by System.Text.Json under camel-case names.
 */
using System.Text.Json.Serialization;

namespace EVDEFEN.Web.Services.Documents.Data
{
    public class TicketSchemeInstance
    {
        public TicketSchemeInstance(string schemeId, string schemeName, DateTime processed, string schemeTypeName)
        {
            SchemeId = schemeId;
            SchemeName = schemeName;
            Processed = processed;
            SchemeTypeName = schemeTypeName;
        }

        [JsonPropertyName("schemeId")]
        public string SchemeId { get; set; }

        [JsonPropertyName("schemeName")]
        public string SchemeName { get; set; }

        /// <summary>
        /// The constructor stores the DateTime exactly as passed, without converting its kind.
        /// </summary>
        [JsonPropertyName("processed")]
        public DateTime Processed { get; set; }

        [JsonPropertyName("schemeTypeName")]
        public string SchemeTypeName { get; set; }
    }
}
