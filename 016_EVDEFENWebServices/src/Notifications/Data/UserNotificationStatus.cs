/*
 * Summary of a user's notification state that is returned to the client. The JsonProperty
 * attributes fix the camelCase names used in the JSON.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Notifications.Data
{
    public class UserNotificationStatus
    {
        [JsonProperty("enabled")]
        public bool Enabled { get; set; }

        [JsonProperty("feedCount")]
        public int FeedCount { get; set; }

        [JsonProperty("hasCritical")]
        public bool HasCritical { get; set; }

        [JsonProperty("enableExtraAttention")]
        public bool EnableExtraAttention { get; set; }
    }
}
