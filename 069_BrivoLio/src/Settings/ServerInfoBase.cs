/*
 * Holds the JSON-serializable fields shared by mail-server entries; each subclass supplies the
 * SendingWith text, which is kept out of JSON.
 */
using Newtonsoft.Json;

namespace BrivoLio.Settings
{
    public abstract class ServerInfoBase
    {
        public int Index { get; set; }
        [JsonIgnore]
        public abstract string SendingWith { get; }

        public string[]? EmailTypesIds { get; set; }

        public string[]? AllowedDomains { get; set; }
        public bool IsDefault { get; set; }
        public bool IsDisabled { get; set; } = false;
    }
}
