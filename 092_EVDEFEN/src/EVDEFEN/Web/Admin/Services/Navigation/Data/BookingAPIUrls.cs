/*
 * Holds seven strings that Newtonsoft.Json reads and writes under the lowercase keys client,
 * remarks, trip, tickets, info, other and emails.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Web.Admin.Services.Navigation.Data
{
    public class BookingAPIUrls
    {
        /// <summary>
        /// Each key is set explicitly, so the JSON names stay lowercase whatever naming settings
        /// the serializer has.
        /// </summary>
        [JsonProperty(PropertyName = "client")]
        public string Client { get; set; }

        [JsonProperty(PropertyName = "remarks")]
        public string Remarks { get; set; }

        [JsonProperty(PropertyName = "trip")]
        public string Trip { get; set; }

        [JsonProperty(PropertyName = "tickets")]
        public string Tickets { get; set; }

        [JsonProperty(PropertyName = "info")]
        public string Info { get; set; }

        [JsonProperty(PropertyName = "other")]
        public string Other { get; set; }

        [JsonProperty(PropertyName = "emails")]
        public string Emails { get; set; }
    }
}
