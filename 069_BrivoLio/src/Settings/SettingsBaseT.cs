/*
 * Typed getters and setters over setting rows of type T, used by static settings classes. Reads go
 * through GetSettingUseCache, which tries the shared cache by upper-cased key. On a miss it loads
 * the row under SettingsLock with the shared context and refreshes the cache. The overloads that
 * take a context skip the cache check but still refresh the cache. SetSetting turns the value into
 * a string, saves or deletes the row, updates the cache and broadcasts the change so other hosts
 * update theirs.
 */
using System.Globalization;
using System.Reflection;

using Newtonsoft.Json;

using Serilog;

using BelbeRix;

namespace BrivoLio.Settings
{
    public class SettingsBaseT<T> : SettingsBase where T : SettingBase, new()
    {
        /// <summary>
        /// Finds a public static property getter on TSettingsType by name through reflection; an
        /// unknown name returns null.
        /// </summary>
        public static object? GetSettingsByName<TSettingsType>(string name)
        {
            Type st = typeof(TSettingsType);
            MethodInfo? prop = st.GetMethod("get_" + name, BindingFlags.Public | BindingFlags.Static);
            return prop?.Invoke(null, null);
        }

        /// <summary>
        /// Looks up the public static setter the same way; if no such property exists, nothing
        /// happens.
        /// </summary>
        public static void SetSettingsByName<TSettingsType>(string name, object? value)
        {
            Type st = typeof(TSettingsType);
            MethodInfo? prop = st.GetMethod("set_" + name, BindingFlags.Public | BindingFlags.Static);
            prop?.Invoke(null, [value]);
        }

        /// <summary>
        /// A missing row yields the default's own text. Text that fails integer parsing is tried as
        /// a double, first in the current culture and then in the invariant culture, and
        /// Convert.ToInt32 rounds it half to even: 2.6 becomes 3 and 2.5 becomes 2.
        /// </summary>
        protected static int GetIntSetting(string key, int defaultValue)
        {
            string? settingValue = GetStringSetting(key, defaultValue.ToString());
            int returnValue = defaultValue;
            if (!string.IsNullOrWhiteSpace(settingValue))
            {
                if (!int.TryParse(settingValue, out returnValue))
                {
                    if (double.TryParse(settingValue, out double value))
                        returnValue = Convert.ToInt32(value);
                    else if (double.TryParse(settingValue, NumberStyles.Any, CultureInfo.InvariantCulture, out double valueInvariant))
                        returnValue = Convert.ToInt32(valueInvariant);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Uses the same parsing, but reads the row through the given context, which bypasses the
        /// cache lookup and SettingsLock.
        /// </summary>
        protected static int GetIntSetting(DataContext context, string key, int defaultValue)
        {
            string? settingValue = GetStringSetting(context, key, defaultValue.ToString());
            int returnValue = defaultValue;
            if (!string.IsNullOrWhiteSpace(settingValue))
            {
                if (!int.TryParse(settingValue, out returnValue))
                {
                    if (double.TryParse(settingValue, out double value))
                        returnValue = Convert.ToInt32(value);
                    else if (double.TryParse(settingValue, NumberStyles.Any, CultureInfo.InvariantCulture, out double valueInvariant))
                        returnValue = Convert.ToInt32(valueInvariant);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// The 64-bit version of the integer parsing; a fractional value is rounded by
        /// Convert.ToInt64.
        /// </summary>
        protected static long GetLongSetting(string key, long defaultValue)
        {
            string? settingValue = GetStringSetting(key, defaultValue.ToString());
            long returnValue = defaultValue;
            if (!string.IsNullOrWhiteSpace(settingValue))
            {
                if (!long.TryParse(settingValue, out returnValue))
                {
                    if (double.TryParse(settingValue, out double value))
                        returnValue = Convert.ToInt64(value);
                    else if (double.TryParse(settingValue, NumberStyles.Any, CultureInfo.InvariantCulture, out double valueInvariant))
                        returnValue = Convert.ToInt64(valueInvariant);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// A null default throws before any lookup. Blank stored text returns defaultValue; any
        /// other text is deserialized from JSON with the same DbSaveSettings that
        /// StringValueFromObject uses to write.
        /// </summary>
        protected static TType? GetSetting<TType>(string key, TType defaultValue)
        {
            ArgumentNullException.ThrowIfNull(defaultValue, nameof(defaultValue));

            string? jsonString = GetSettingUseCache(key);
            return !string.IsNullOrWhiteSpace(jsonString) ? JsonHelper.JsonToObject<TType>(jsonString, JsonHelperSettings.DbSaveSettings) : defaultValue;
        }

        /// <summary>
        /// Blank or missing text yields default(TType), for example null for reference types.
        /// </summary>
        protected static TType? GetSetting<TType>(string key)
        {
            string? jsonString = GetSettingUseCache(key);
            return string.IsNullOrWhiteSpace(jsonString) ? default : JsonHelper.JsonToObject<TType>(jsonString, JsonHelperSettings.DbSaveSettings);
        }

        protected static string? GetStringSetting(string key)
        {
            string? jsonString = GetSettingUseCache(key);
            return jsonString;
        }

        /// <summary>
        /// The default is used only when nothing is stored; an empty or whitespace value that is
        /// stored is returned as it is.
        /// </summary>
        protected static string? GetStringSetting(string key, string defaultValue)
		{
            ArgumentNullException.ThrowIfNull(defaultValue, nameof(defaultValue));

			string? returnValue = GetSettingUseCache(key, defaultValue);
            return returnValue;
		}

		/// <summary>
		/// Stored lists use one entry per line. Blank lines are dropped, and an empty result yields
		/// defaultValue.
		/// </summary>
		/// <summary>
		/// Short forms whose key is the name of the calling property.
		/// </summary>
		protected static int GetIntSetting(int defaultValue, [System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") => GetIntSetting(propertyName, defaultValue);

		protected static string[] GetStringsSetting(string key) => GetStringsSetting(key, []);

		/// <summary>
		/// Only empty pieces are removed, so "a\r\n\r\nb" gives two entries, while a line made of
		/// spaces is kept.
		/// </summary>
		protected static string[] GetStringsSetting(string key, string[] defaultValue)
        {
            string[] returnValue = GetStringSetting(key, "")!.Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);
            if (returnValue.Length == 0)
            {
                returnValue = defaultValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Reads directly through the given context, with no cache check and no lock; the caller
        /// owns the context.
        /// </summary>
        protected static string? GetStringSetting(DataContext context, string key, string defaultValue)
		{
			string returnValue = GetSettingFromDb(context, key, defaultValue);
            return returnValue;
		}

        protected static string GetStringSetting(DataContext context, string key)
        {
            string returnValue = GetSettingFromDb(context, key);
            return returnValue;
        }

        /// <summary>
        /// If parsing leaves a null result, the method falls back to defaultValue.
        /// </summary>
        protected static TEnum? GetEnumSetting<TEnum>(string key, TEnum? defaultValue)
        {
            string? settingValue = GetStringSetting(key);
            TEnum? returnValue = defaultValue;
            if (!string.IsNullOrWhiteSpace(settingValue))
            {
                StringExtender.TryParse(settingValue, out returnValue);
            }
            return returnValue ?? defaultValue;
        }

        /// <summary>
        /// Expects the seven-fraction-digit pattern that StringValueFromObject writes for DateTime,
        /// so values saved through SetSetting read back with the same ticks. The DateTime Kind is
        /// not stored.
        /// </summary>
        protected static DateTime GetDateTimeSetting(string key, DateTime defaultValue)
        {
            string? settingValue = GetStringSetting(key);
            DateTime returnValue = defaultValue;
            if (!string.IsNullOrWhiteSpace(settingValue))
            {
                DateTime.TryParseExact(settingValue, "yyyy-MM-ddTHH:mm:ss.fffffff", CultureInfo.InvariantCulture, DateTimeStyles.None, out returnValue);
            }
            return returnValue;
        }

		/// <summary>
		/// The key is upper-cased to match how rows and cache entries are keyed. Only a cached
		/// string counts as a hit. Missing rows are never cached, so every read of an absent key
		/// queries the database.
		/// </summary>
		private static string? GetSettingUseCache(string key)
        {
            key = key.ToUpper();
            object? fromCache = Cache.Get(key);
            if (fromCache is string stringFromCache) return stringFromCache;

            string? value = GetSettingFromDb(key);
            return value;
        }

        private static string? GetSettingUseCache(string key, string defaultValue)
		{
			string? value = GetSettingUseCache(key);
			return value ?? defaultValue;
		}

        /// <summary>
        /// Holds SettingsLock so two callers never use the shared context at the same time. No user
        /// name is passed for reads.
        /// </summary>
        private static string? GetSettingFromDb(string key)
        {
            // ReSharper disable once InconsistentlySynchronizedField
            using (SettingsLock.Lock())
            {
                DataContext c = GetContextUnderLock(null);
                return GetSettingFromDb(c, key);
            }
        }

        /// <summary>
        /// Besides answering, this read also refreshes or clears the cache entry for the key.
        /// </summary>
        protected static bool IsSettingExistInDb(string key)
        {
            // ReSharper disable once InconsistentlySynchronizedField
            using (SettingsLock.Lock())
            {
                DataContext c = GetContextUnderLock(null);
                return GetSettingFromDb(c, key) != null;
            }
        }

		private static string? GetSettingFromDb(DataContext context, string key, string defaultValue)
		{
			string? value = GetSettingFromDb(context, key);
			return value ?? defaultValue;
		}

        /// <summary>
        /// A business-context label is pushed for the read and popped in finally. Exceptions are
        /// logged as fatal and turn into null, so a failed read looks the same as a missing
        /// setting.
        /// </summary>
        private static string? GetSettingFromDb(DataContext context, string key)
		{
			try
			{
				context.PushBusinessContext($"Getting '{key}'");
				key = key.ToUpper();

                T? obj = ObjectFabric.GetObject<T>(key, context, false);
                if (obj == null)
                {
                    CacheSet(key, null);
                    return null;
                }
				string? value = obj.Text;
				CacheSet(key, value);
				return value;
			}
			catch (Exception ex)
			{
				Log.ForContext<SettingBase>().Fatal(ex, "GetSetting({Key})", key);
			}
			finally
			{
				context.PopBusinessContext();
			}
			return null;
		}

        /// <summary>
        /// Locked entry point for writes; the user name goes to the shared context and is also
        /// recorded on the row.
        /// </summary>
        protected internal static bool SetSetting(string key, object? value, string? user = null)
        {
            // ReSharper disable once InconsistentlySynchronizedField
            using (SettingsLock.Lock())
            {
                DataContext c = GetContextUnderLock(user);
                return SetSetting(c, key, value, user);
            }
        }

        /// <summary>
        /// A null key is logged with the call stack and returns false. The row is fetched in edit
        /// mode, and the cache is set before any save or delete. Any exception is logged and the
        /// method returns false.
        /// </summary>
        protected static bool SetSetting(DataContext context, string key, object? value, string? user = null)
        {
            if (key == null)
            {
                Log.ForContext<SettingBase>().Error("Trying to set setting with key null and {Value} from\n{Stack}", value, DiagnosticHelper.GetCallStack());
                return false;
            }
            try
            {
                string? stringValue = value == null ? null : StringValueFromObject(value);
                context.PushBusinessContext($"Setting '{key}'");
                key = key.ToUpperInvariant();

                T? system = ObjectFabric.GetObject<T>(key, context, true);
                string? prevValue = system?.ToString();

                CacheSet(key, stringValue);
                // A null value means delete. When there is no row, or its text is already null,
                // the method returns true without deleting or sending a message.
                if (stringValue == null)
				{
                    if ((system as SettingBase)?.Text == null) return true;

                    bool result = ObjectFabric.DeleteObject(typeof(T), key, context);
					if (result)
					{
						CacheSet(key, null);
						SettingChangeEvent.Send(key, null);
						Log.ForContext<SettingBase>().Information("Setting {Key} deleted by {UserName} [{UserIp}]. Previous value: {PrevValue}", key, PrincipalDomain.Current.UserName, PrincipalDomain.Current.IPAddress, prevValue);
					}
					return result;
				}

                // The user becomes the creator only on a row with no database record yet, and
                // always becomes the editor. After a successful save, the cache and other hosts
                // receive the saved text. If no row object came back, the method falls through and
                // returns false.
                if (system != null)
                {
					system.Text = stringValue;
					if (user != null)
					{
						if (!system.HasDbRecord)
							system.CreatorName = user;
						system.EditorName = user;
					}
					bool result = system.Save(context, false);
					if (result)
					{
						CacheSet(key, system.Text);
						SettingChangeEvent.Send(key, system.Text);
						Log.ForContext<SettingBase>().Information("Setting {Key} changed from {PrevValue} to {Value} by {UserName} [{UserIp}]", key, prevValue, system.ToString(), PrincipalDomain.Current.UserName, PrincipalDomain.Current.IPAddress);
					}

					return result;
				}
			}
			catch (Exception ex)
			{
				Log.ForContext<SettingBase>().Fatal(ex, "SetSetting({Key}, {Value})", key, value);
			}
            finally
			{
				context.PopBusinessContext();
			}
            return false;
        }

        /// <summary>
        /// Strings pass through unchanged. int and long use ToString. DateTime uses the fixed
        /// invariant format that GetDateTimeSetting expects. Enums use ToString. Anything else,
        /// bool included, becomes compact JSON. A null JSON result throws, and SetSetting catches
        /// and logs that exception.
        /// </summary>
        private static string StringValueFromObject(object value)
        {
            if (value is string str) return str;
            if (value is int) return value.ToString()??"0";
            if (value is long) return value.ToString()??"0";
            if (value is DateTime valueDirectTime)
                return valueDirectTime.ToString("yyyy-MM-ddTHH:mm:ss.fffffff", CultureInfo.InvariantCulture);
            if (value.GetType().IsEnum) return value.ToString()!;
            return JsonHelper.ObjectToJson(value, JsonHelperSettings.DbSaveSettings, Formatting.None) ?? throw new InvalidOperationException("Cannot serialize object to JSON");
        }
    }
}
