/*
 * Binds setting records to the SysSetting table, defines an attribute that tags a property with a
 * setting key, and gives each setting object its own Id as its display name.
 */
using BelbeRix;

namespace BrivoLio.Settings
{
    [DbBackendTable("SysSetting")]
    public class SysSetting : SettingBase
    {
        public SysSetting(bool editMode) : base(editMode)
        {
        }

        public SysSetting() : base(true)
        {
        }

        /// <summary>
        /// The key goes to SettingBase, which stores it upper-cased as Id.
        /// </summary>
        public SysSetting(string key) : base(key)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SysSettingKeyAttribute(string key) : Attribute
    {
        public string Key { get; } = key;
    }

    public class SysSettingNameDecoder : IObjectNameDecoder
    {
        public string GetObjectHumanName(DataContext context, string objectId)
        {
            return objectId;
        }

        public string ShortTypeName => typeof(SysSetting).ShortName();
    }
}
