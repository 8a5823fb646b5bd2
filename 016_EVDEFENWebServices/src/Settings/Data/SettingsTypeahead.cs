/*
 * Builds a search suggestion that points to a setting within its category and group, serialized
 * under the JSON names set on each property.
 */
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Web.Services.Interfaces;
using BrivoLio.Settings;

namespace EVDEFEN.Web.Services.Settings.Data
{
    public class SettingsTypeahead : ITypeahead
    {
        /// <summary>
        /// Category must not be null; a null group or setting leaves the matching fields null, and
        /// the label is the setting title passed through HtmlToText.
        /// </summary>
        public SettingsTypeahead(SettingsCategory category, SettingsCategoryGroup group, SettingInfo setting)
        {
            CategoryCode = category.Key;
            CategoryName = category.Title;
            GroupCode = group?.Key;
            GroupName = group?.Title;
            Label = setting?.Title?.HtmlToText();
            Value = setting?.Name;
        }

        [JsonProperty("categoryCode")]
        public string CategoryCode { get; set; }

        [JsonProperty("categoryName")]
        public string CategoryName { get; set; }

        [JsonProperty("groupCode")]
        public string GroupCode { get; set; }

        [JsonProperty("groupName")]
        public string GroupName { get; private set; }

        [JsonProperty("settingCode")]
        public string Value { get; set; }

        [JsonProperty("settingName")]
        public string Label { get; set; }
    }
}
