/*
 * Builds the settings editors shown to users. SystemSettingsEditors reads "SystemSettingsEditor"
 * configuration entries once, then appends each default whose name is not already present, so a
 * configured entry replaces the default of the same name. Each SystemSettingsEditor keeps its
 * settings type name and resource type name as strings and resolves them only when first used.
 * Settings builds a single settings instance under a lock, and Resource supplies the type used for
 * display-name and tooltip lookups. Lookup keys come from the editor and group names with every
 * non-alphanumeric character turned into an underscore.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Configuration;
using BrivoLio.Configuration;

namespace BrivoLio.Settings
{
    public class SystemSettingsEditor
    {
        private readonly string _resourceType;
        /// <summary>
        /// Cached result of Resource. It is not locked, so concurrent first reads may each resolve
        /// the same name.
        /// </summary>
        private Type _resourceInstance;

        /// <summary>
        /// Volatile, so the unlocked null check in Settings sees an instance only after the write
        /// made inside the lock.
        /// </summary>
        private volatile SettingsBaseT<SysSetting> _settings;

        private readonly Object _settingsLock = new Object();

        /// <summary>
        /// Only stores values. A bad type name shows up later, when Settings or Resource is first
        /// read.
        /// </summary>
        public SystemSettingsEditor(string name, string group, string typeName, bool visible, string resourceType)
        {
            Name = name;

            Group = group;

            TypeName = typeName;

            Visible = visible;

            _resourceType = resourceType;
        }

        public string Name { get; private set; }

        public string Group { get; private set; }

        public string TypeName { get; private set; }

        public bool Visible { get; private set; }

        private Type Resource
        {
            get
            {
                // GetType throws instead of returning null, so an unresolvable resource type
                // raises an exception on every read and is never cached.
                if (_resourceInstance == null)
                    _resourceInstance = GetType(_resourceType);

                return _resourceInstance;
            }
        }

        public SettingsBaseT<SysSetting> Settings
        {
            get
            {
                // Double-checked locking. The outer check skips the lock once an instance exists.
                // The inner check stops two threads that both saw null from each creating an
                // instance.
                if (_settings == null)
                {
                    lock (_settingsLock)
                    {
                        if (_settings == null)
                        {
                            Type settingsType = Type.GetType(TypeName);
                            if (settingsType == null)
                            {
                                // Type.GetType requires assembly-qualified name for types outside executing assembly.
                                // Workaround: attempt to extract assembly name from full type name and load explicitly.
                                var parts = TypeName.Split(',');
                                // For "BrivoLio.Settings.ReportSettings, BrivoLio" the parts are
                                // the type name and " BrivoLio", so "BrivoLio" is loaded and the
                                // lookup retried. Only the second segment is loaded, so any
                                // version or culture segments after it are not used for the load.
                                if (parts.Length >= 2)
                                {
                                    var assemblyName = parts[1].Trim();
                                    System.Reflection.Assembly.Load(assemblyName);
                                    settingsType = Type.GetType(TypeName);
                                }
                            }
                            if (settingsType == null) throw new TypeLoadException($"Cannot load type {TypeName}");

                            // Accepts a public or non-public parameterless instance constructor,
                            // so settings classes with private constructors can still be created
                            // here.
                            var settingsConstructor = settingsType.GetConstructor(
                                System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance,
                                null,
                                System.Type.EmptyTypes,
                                null);

                            // If there is no such constructor, or the object is not a
                            // SettingsBaseT<SysSetting>, this throws and _settings stays null, so
                            // the next read tries again.
                            _settings = settingsConstructor?.Invoke(null) as SettingsBaseT<SysSetting> ??
                                        throw new InvalidOperationException("Cannot create SettingsBaseT<SysSetting> class instance");
                        }
                    }
                }

                return _settings;
            }
        }

        public string GetDisplayName()
        {
            if (Resource == null) return Name;
            // For example, Name "GDS Common" gives the key "CategoryDisplayName_GDS_Common". Name
            // itself is returned when the lookup yields null.
            var key = "CategoryDisplayName_{0}".FormatWith(GetResourceKey(Name));
            return ResourceHelper.GetResourceLookup(Resource, key) ?? Name;
        }

        public string GetGroupDisplayName(string groupKey)
        {
            // An empty group key returns an empty string without reading Resource.
            if (groupKey.IsEmpty()) return string.Empty;

            // For example, Name "Global" and group "my group" give
            // "CategoryDisplayName_Global_Group_my_group". The raw group key is the fallback.
            var key = "CategoryDisplayName_{0}_Group_{1}".FormatWith(GetResourceKey(Name), GetResourceKey(groupKey));
            return ResourceHelper.GetResourceLookup(Resource, key) ?? groupKey;
        }

        public string GetGroupTooltip(string groupKey)
        {
            if (groupKey.IsEmpty()) return string.Empty;

            var key = "CategoryDisplayTooltip_{0}_Group_{1}".FormatWith(GetResourceKey(Name), GetResourceKey(groupKey));
            // Unlike the display-name methods there is no fallback, so this can return null when
            // the resource has no entry.
            return ResourceHelper.GetResourceLookup(Resource, key);
        }

        private static string GetResourceKey(string value)
        {
            // Characters are replaced one for one, so "a-b c" becomes "a_b_c", and "a-b" and "a b"
            // both map to "a_b". A null from SafeTrim becomes an empty key part.
            return _resourceNameRegex.Replace(value.SafeTrim() ?? "", "_");
        }

        /// <summary>
        /// Matches anything outside ASCII letters and digits, so accented or other non-ASCII
        /// letters also become underscores.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex _resourceNameRegex =
            new System.Text.RegularExpressions.Regex(@"[^A-Za-z0-9]",
                System.Text.RegularExpressions.RegexOptions.Compiled |
                System.Text.RegularExpressions.RegexOptions.Singleline |
                System.Text.RegularExpressions.RegexOptions.CultureInvariant);

        /// <summary>
        /// Calls Type.GetType with no assembly-loading retry, so a resource type name must resolve
        /// directly or this throws.
        /// </summary>
        private static Type GetType(string className)
        {
            if (string.IsNullOrWhiteSpace(className)) throw new InvalidOperationException("Class name cannot be empty.");
            Type type = Type.GetType(className);
            if (type == null) throw new Exception("Unable to get Type object by \"{0}\" name.".FormatWith(className));
            return type;
        }
    }

    public static class SystemSettingsEditors
    {
        /// <summary>
        /// Lazy in its default thread-safe mode runs LoadConfiguration once. If it throws, the
        /// exception is cached and rethrown on every later access.
        /// </summary>
        private static readonly Lazy<SystemSettingsEditor[]> _lazyEditors =
            new Lazy<SystemSettingsEditor[]>(LoadConfiguration);

        static SystemSettingsEditor[] LoadConfiguration()
        {
            // A null result leaves only the defaults. Configurations that are not
            // SystemSettingsEditorConfiguration are skipped.
            MultiConfigurationBase[] cfgs = Manager.Default.GetConfigurations("SystemSettingsEditor");
            List<SystemSettingsEditor> editors = new List<SystemSettingsEditor>();
            if (cfgs != null)
            {
                foreach (MultiConfigurationBase x in cfgs)
                {
                    if (x is SystemSettingsEditorConfiguration cfg)
                    {
                        var editor = new SystemSettingsEditor(cfg.Name, cfg.Group, cfg.TypeName, cfg.Visible, cfg.ResourceTypeName);
                        editors.Add(editor);
                    }
                }
            }
            // Add defaults if they're not already in config
            foreach (var item in DefaultEditorConfigs)
            {
                // The name comparison is case-sensitive, so a configured "global" would not
                // replace the default "Global". Configured entries keep their order and come
                // first, followed by the missing defaults in array order.
                if (editors.Any(x => x.Name == item.Name))
                {
                    continue;
                }
                var editor = new SystemSettingsEditor(item.Name, item.Group, item.TypeName, item.Visible, item.ResourceTypeName);
                editors.Add(editor);
            }
            return editors.ToArray();
        }

        /// <summary>
        /// Returns the same cached array on every read, so all callers share one instance.
        /// </summary>
        public static SystemSettingsEditor[] AllEditors => _lazyEditors.Value;

        /// <summary>
        /// Builds a new filtered array on each read. With no configuration, only the "Global" and
        /// "Maintenance" defaults are visible.
        /// </summary>
        public static SystemSettingsEditor[] VisibleEditors =>
            AllEditors.Where(e => e.Visible).ToArray();

        /// <summary>
        /// "General" and "WebLinkCheck" share the ReportSettings type with "Reports" and differ
        /// only in name and group. "TaskScheduler" is the only default loaded from an assembly
        /// other than BrivoLio.
        /// </summary>
        public static SystemSettingsEditorConfiguration[] DefaultEditorConfigs { get; } =
        [
            new SystemSettingsEditorConfiguration("Telvonia", "system", "BrivoLio.Settings.TelvoniaSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Amadeus", "system", "BrivoLio.Settings.AmadeusSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Apollo", "system", "BrivoLio.Settings.ApolloSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("ClientSettings", "system", "BrivoLio.Settings.ClientSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Daemons", "system", "BrivoLio.Settings.DaemonsSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Diagnostic", "system", "BrivoLio.Settings.DiagnosticSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Tags", "system", "BrivoLio.Settings.DashboardSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Email", "system", "BrivoLio.Settings.EmailSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("GDSCommon", "system", "BrivoLio.Settings.GDSCommonSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Galileo", "system", "BrivoLio.Settings.GalileoSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("General", "report", "BrivoLio.Settings.ReportSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Global", "system", "BrivoLio.Settings.GlobalSettings, BrivoLio", true, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Information", "system", "BrivoLio.Settings.InfoSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Maintenance", "system", "BrivoLio.Settings.MaintenanceSettings, BrivoLio", true, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("MidOffice", "system", "BrivoLio.Settings.MidOfficeSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("NDC1F", "system", "BrivoLio.Settings.NDC1FSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Reports", "system", "BrivoLio.Settings.ReportSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Sabre", "system", "BrivoLio.Settings.SabreSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Support", "support", "BrivoLio.Settings.SupportSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("TaskScheduler", "system", "EVDEFEN.Travel.DataFabric.Settings.TravelTaskSchedulerSettings, EVDEFEN.Travel", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Transfer", "system", "BrivoLio.Settings.TransferSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Travelport", "system", "BrivoLio.Settings.TravelportSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("WebLinkCheck", "report", "BrivoLio.Settings.ReportSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n"),
            new SystemSettingsEditorConfiguration("Worldspan", "system", "BrivoLio.Settings.WorldspanSettings, BrivoLio", false, "EVDEFEN.I18n.GlobalStrings, EVDEFEN.I18n")
        ];
    }
}
