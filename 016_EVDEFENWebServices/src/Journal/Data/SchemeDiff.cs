/*
 * Holds two serialized scheme versions side by side with their numbers and the newer one's author
 * and time. JournalSchemeService fills it from draft edit counts or from stored version numbers.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Journal.Data
{
    public class SchemeDiff
    {
        [JsonProperty("schemeName")]
        public string SchemeName { get; set; }

        [JsonProperty("oldVersionNumber")]
        public long OldVersionNumber { get; set; }
        
        [JsonProperty("newVersionNumber")]
        public long NewVersionNumber { get; set; }
        
        [JsonProperty("oldVersionJson")]
        public string OldVersionJson { get; set; }
        
        [JsonProperty("newVersionJson")]
        public string NewVersionJson { get; set; }
        
        [JsonProperty("newVersionAuthor")]
        public string NewVersionAuthor { get; set; }
        
        [JsonProperty("newVersionCreated")]
        public DateTime NewVersionCreated { get; set; }
    }
}
