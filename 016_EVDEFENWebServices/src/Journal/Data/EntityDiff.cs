/*
 * Defines a JSON data object that pairs the old and new serialized versions of a named entity with
 * their version numbers and the new version's author and creation time. The attributes fix the
 * camelCase JSON names.
 */
using System;
using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.Journal.Data
{
    public class EntityDiff
    {
        [JsonProperty("entityName")]
        public string EntityName { get; set; }
        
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
