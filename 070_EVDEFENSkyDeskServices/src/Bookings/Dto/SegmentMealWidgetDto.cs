using Newtonsoft.Json;

namespace EVDEFEN.SkyDesk.Services.Bookings.Dto
{
    /// <summary>
    /// Segment meal information.
    /// </summary>
    public sealed class SegmentMealWidgetDto
    {
        /// <summary>
        /// Meal code.
        /// </summary>
        [JsonProperty("code")]
        public string Code { get; init; } = string.Empty;

        /// <summary>
        /// Meal description.
        /// </summary>
        [JsonProperty("description")]
        public string Description { get; init; } = string.Empty;
    }
}
