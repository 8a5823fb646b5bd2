using System.Text.Json.Serialization;
namespace EVDEFEN.Travel.Services.UnusedTickets.Data
{
    /// <summary>
    /// Item for backend request
    /// </summary>
    public class UnusedTicketState
    {
        /// <summary>
        /// Ticket state
        /// </summary>
        [JsonPropertyName("isUnused")]
        public bool IsUnused { get; set; }

        /// <summary>
        /// Total count of segments in ticket
        /// </summary>
        [JsonPropertyName("segmentCount")]
        public int? SegmentCount { get; set; }

        /// <summary>
        /// Count of open flight segments in ticket
        /// </summary>
        [JsonPropertyName("openSegmentCount")]
        public int? OpenSegmentCount { get; set; }

        /// <summary>
        /// Parameterless constructor, so JSON deserialisation can fill the properties by their JSON
        /// names.
        /// </summary>
        public UnusedTicketState()
        { }
    }
}
