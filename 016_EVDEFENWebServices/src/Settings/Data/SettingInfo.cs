/*
 * Describes one editable setting as shown on the settings screen: its name, its place by category
 * and group, how it is edited and displayed, and its role list.
 */
using System.Collections.Generic;
using BrivoLio.Attributes;
using BelbeRix;
using BrivoLio.Settings;

namespace EVDEFEN.Web.Services.Settings.Data
{
    public class SettingInfo
    {
        /// <summary>
        /// SelectItems and Roles start empty, so they are null only if a caller sets them to null;
        /// Name is fixed here because its setter is private.
        /// </summary>
        public SettingInfo(string name)
        {
            Name = name;
            SelectItems = new List<KeyValuePair<string, string>>();
            Roles = new ApplicationUserRoleEnum[] { };
        }

        public string Name { get; private set; }

        public EditableSettingTypeEnum EditType { get; set; }

        public string CategoryKey { get; set; }

        public string GroupKey { get; set; }

        public string GroupOrder { get; set; }

        public string Order { get; set; }

        public string Title { get; set; }

        public object Value { get; set; }

        public string Tooltip { get; set; }

        public bool IsChild { get; set; }

        public bool ReadOnly { get; set; }

        public bool UpperCase { get; set; }

        public string FormatString { get; set; }

        public string Constraints { get; set; }
        
        public bool NeedMidOffice { get; set; }

        public string Hint { get; set; }

        public IList<KeyValuePair<string, string>> SelectItems { get; set; }

        public ApplicationUserRoleEnum[] Roles { get; set; }
    }
}
