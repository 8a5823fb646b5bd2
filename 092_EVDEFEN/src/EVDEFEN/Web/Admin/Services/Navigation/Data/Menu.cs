/*
 * Describes a menu as named groups, each holding an ordered list of items with a title, url, icon,
 * separator flag and optional tooltip, all bound to camel-case JSON keys through Newtonsoft.Json.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace EVDEFEN.Web.Admin.Services.Navigation.Data
{
    public class MenuGroup
    {
        [JsonProperty(PropertyName = "groupName")]
        public string GroupName { get; set; }

        [JsonProperty(PropertyName = "items")]
        public List<MenuItem> Items { get; set; } = new List<MenuItem>();
    }

    public class MenuItem
    {
        [JsonProperty(PropertyName = "title")]
        public string Title { get; set; }

        [JsonProperty(PropertyName = "url")]
        public string Url { get; set; }

        [JsonProperty(PropertyName = "icon")]
        public string Icon { get; set; }

        [JsonProperty(PropertyName = "isSeparator")]
        public bool IsSeparator { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore leaves the tooltip key out when the value is null, while the
        /// other strings follow the serializer's default handling.
        /// </summary>
        [JsonProperty(PropertyName = "tooltip", NullValueHandling = NullValueHandling.Ignore)]
        public string Tooltip { get; set; }
    }
}
