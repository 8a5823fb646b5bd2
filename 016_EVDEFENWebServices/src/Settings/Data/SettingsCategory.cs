/*
 * Holds one settings category with its key, title and groups; the constructor starts Groups as an
 * empty list.
 */
using System.Collections.Generic;

namespace EVDEFEN.Web.Services.Settings.Data
{
    public class SettingsCategory
    {
        public SettingsCategory()
        {
            Groups = new List<SettingsCategoryGroup>();
        }

        public string Key { get; set; }
        
        public string Title { get; set; }

        public string ClassName { get; set; }

        public bool NewGroup { get; set; }

        public IList<SettingsCategoryGroup> Groups { get; set; }
    }
}
