using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace EVDEFEN.Documents.Recognition.Stages.Matching.Data
{
    /// <summary>
    /// Result of matching one document with the stored tickets, kept as JSON in the document's
    /// MatchedData column.
    /// </summary>
    public class MatchedData
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public MatchedState State { get; set; }

        /// <summary>
        /// The booking of the first passenger ticket found.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Pnr { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string TicketNo { get; set; }

        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public string Error { get; set; }
    }
}
