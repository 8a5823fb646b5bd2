using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using EVDEFEN.DictSync.Dictionary.SysSettings;
using BelbeRix;

namespace BrivoLio.Settings
{
    public static class SysSettingsHelper
    {
        /// <summary>
        /// Performs a special routine to get a list of system setting key's value represented by an array of strings.
        /// </summary>
        /// <param name="settingKey">Setting key</param>
        /// <returns>A string list value, or an empty array.</returns>
        public static string[] GetStringsValue(string settingKey)
        {
            var prop = GetPropertyInfo(settingKey);
            return prop != null ? ReadStringsValue(prop, settingKey) : [];
        }

        /// <summary>
        /// Searches for the [SysSettingKey] attribute
        /// </summary>
        /// <param name="settingKey">Setting key</param>
        /// <returns>Property, or null.</returns>
        public static PropertyInfo GetPropertyInfo(string settingKey)
        {
            // Found keys are cached; keys that match no property are never cached, so every lookup
            // for an unknown key repeats the full reflection scan below.
            if (PropInfoCache.TryGetValue(settingKey, out var cachedProp))
            {
                return cachedProp;
            }

            // Only subclasses of SettingsBaseT<SysSetting> found under the "BrivoLio"
            // prefix are searched, so a setting declared on any other type is never found.
            TypeInfo[] types = BelbeRix.ReflectionFinder.CollectAllSubclassTypeInfo(["BrivoLio"], typeof(SettingsBaseT<SysSetting>));

            foreach (TypeInfo type in types)
            {
                PropertyInfo[] props = type.GetProperties();

                foreach (PropertyInfo prop in props)
                {
                    object[] propAttrs = prop.GetCustomAttributes(typeof(SysSettingKeyAttribute), true);

                    if (propAttrs.Length == 0)
                    {
                        continue;
                    }

                    // Only the first SysSettingKey attribute on a property is compared; further
                    // ones are ignored.
                    SysSettingKeyAttribute attr = propAttrs[0] as SysSettingKeyAttribute;

                    if (attr == null)
                    {
                        continue;
                    }

                    // Key match ignores case, yet the cache is keyed by the exact text passed in,
                    // so "Foo" and "foo" each cost one scan before both are cached.
                    if (String.Equals(attr.Key, settingKey, StringComparison.OrdinalIgnoreCase))
                    {
                        // TryAdd keeps whichever entry landed first when two threads race on the
                        // same key; both resolve to the same property, so either entry will do.
                        PropInfoCache.TryAdd(settingKey, prop);
                        return prop;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Gets a <c>StringsSetting</c> object by given type and property name.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="settingKey">System setting key.</param>
        /// <returns>A <c>StringsSetting</c> object filled with specified data, or null if nothing was found.</returns>
        public static StringsSetting GetSetting(DataContext context, string settingKey)
        {
            PropertyInfo prop = GetPropertyInfo(settingKey);

            if (prop == null) return null;

            DisplayAttribute displayAttr = prop.GetCustomAttribute<DisplayAttribute>(true);

            ChangeJournal lastChange = ChangeJournal.FindLastChange(context, [typeof(SysSetting)], settingKey);

            SysSetting lastEdit = ObjectFabric.GetObject<SysSetting>(settingKey, context, false);

            DateTime? editedUtc = lastChange?.EventTimeUtc;
            string editor = lastChange?.UserName;

            // The more recent of the journal entry and the stored record wins. The record is used
            // when the journal has no entry, or when the record's time is later; on equal times
            // the journal's author is kept.
            if (editedUtc == null || (lastEdit?.EditedUtc != null && editedUtc < lastEdit.EditedUtc))
            {
                editedUtc = lastEdit?.EditedUtc;
                editor = lastEdit?.EditorName;
            }

            return new StringsSetting(
                settingKey, 
                prop.Name, 
                ReadStringsValue(prop, settingKey), 
                displayAttr?.GetName(), 
                displayAttr?.GetDescription(), 
                editedUtc, 
                editor);
        }

        /// <summary>
        /// Sets the value and edit author for a specific setting.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="key">Setting key.</param>
        /// <param name="stringsValue">New value of the setting.</param>
        /// <param name="author">Setting edit author.</param>
        /// <returns>True, if the setting was modified, otherwise false.</returns>
        public static bool SetSetting(DataContext context, string key, string stringsValue, string author)
        {
            // The context and the class's own key lookup are not used here; the write goes
            // straight to the base settings type.
            return SettingsBaseT<SysSetting>.SetSetting(key, stringsValue, author);
        }

        private static string[] ReadStringsValue(PropertyInfo prop, string settingKey)
        {
            // Passing null as the target reads a static property; an instance property would throw
            // here.
            var stringsList = prop.GetValue(null);

            if (stringsList is string[] arr) return arr;
            if (stringsList is List<string> list) return list.ToArray();

            // The three reaction, ban and postpone arrays come back as a single element holding
            // compact JSON, not one string per item, so callers get a one-item array.
            if (stringsList is GdsErrorReactionSetting[] arr2) 
                return [JsonHelper.ObjectToJson(arr2 , JsonHelper.CompactSerializerSettings) ?? throw new InvalidOperationException("Cannot serialize GdsErrorReactionSetting[] to JSON")];

            if (stringsList is GdsErrorBanSetting[] arr3) 
                return [JsonHelper.ObjectToJson(arr3 , JsonHelper.CompactSerializerSettings) ?? throw new InvalidOperationException("Cannot serialize GdsErrorBanSetting[] to JSON")];

            if (stringsList is GdsErrorPostponeSetting[] arr4) 
                return [JsonHelper.ObjectToJson(arr4 , JsonHelper.CompactSerializerSettings) ?? throw new InvalidOperationException("Cannot serialize GdsErrorPostponeSetting[] to JSON")];

            // Any other property type is an error rather than an empty result, unlike an unknown
            // key, which gives an empty array.
            throw new ArgumentException($"The key ({settingKey}) belongs to a property whose type is neither a list nor an array of strings.", nameof(settingKey));
        }
        
        private static readonly ConcurrentDictionary<string, PropertyInfo> PropInfoCache = new();
    }
}
