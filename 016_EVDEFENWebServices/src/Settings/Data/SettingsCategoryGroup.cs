using System.Collections.Generic;

namespace EVDEFEN.Web.Services.Settings.Data
{
    /// <summary>
    /// A group of settings within a settings category, with its display title, tooltip and
    /// order key. Settings starts empty rather than null.
    /// </summary>
    public class SettingsCategoryGroup
    {
        public string Key { get; set; }

        public string Title { get; set; }

        public string Tooltip { get; set; }

        public string Order { get; set; }

        public List<SettingInfo> Settings { get; set; } = new List<SettingInfo>();
    }
}
