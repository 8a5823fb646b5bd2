/*
 * Holds cleanup and dictionary-sync options as static properties over the inherited setting store.
 * Numeric setters replace non-positive input with their defaults, and boolean flags are kept as
 * bool.ToString text.
 */
#nullable enable
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using BelbeRix;
using GlobalStrings = EVDEFEN.I18n.GlobalStrings;

namespace BrivoLio.Settings
{
    public class MaintenanceSettings : SettingsBaseT<SysSetting>
    {
        [EditableSetting(Group = "Cleaning overdated")]
        [Display(Name = "Days after last departure", Description = "Days after last segment departure")]
        public static int CleaningDaysFromLastSegmentDeparture
        {
            // The default of 548 days is 365 plus 183.
            get { return GetIntSetting("Maintenance_CleninigDays", (365 + 183)); } // one year and half
            set
            {
                // Zero or negative input is replaced by 548, so this setter cannot store 0 to turn
                // cleaning off.
                if (value <= 0) value = (365 + 183);
                SetSetting("Maintenance_CleninigDays", value.ToString());
            } // one year and half
        }

        [EditableSetting(Group = "Cleaning overdated")]
        [Display(Name = "Clean batch size", Description = "Clean batch size")]
        public static int CleaningBatchSize
        {
            get { return GetIntSetting("Maintenance_CleninigBatchSize", 100); }
            set
            {
                // Zero or negative input is replaced by the default batch size of 100.
                if (value <= 0) value = 100;
                SetSetting("Maintenance_CleninigBatchSize", value.ToString());
            }
        }

        [EditableSetting(Group = "Cleaning overdated")]
        [Display(Name = "Delete from overdated ", Description = "Delete from overdated if all objects cleaned")]
        public static bool DeleteCleaned
        {
            // The stored text must parse as a boolean; the setter writes bool.ToString output,
            // which bool.Parse accepts.
            get { return bool.Parse(GetStringSetting("Maintenance_DeleteCleaned", bool.FalseString)); }
            set { SetSetting("Maintenance_DeleteCleaned", value.ToString()); }
        }

        public static ReadOnlyDictionary<string, string> DictionarySyncSources
        {
            // Wraps a freshly parsed dictionary as read-only, or an empty one when parsing returns
            // null; there is no setter here.
            get => new ReadOnlyDictionary<string, string>(
                JsonHelper.JsonToObject<Dictionary<string, string>>(GetStringSetting("DictionarySyncSources")) ?? new Dictionary<string, string>());
        }
        
        [EditableSetting(Group = "Dictionary synchronization")]
        [Display(Name = "Real delete if not exists on Master")]
        public static bool RealDeleteIfNotFound
        {
            get => bool.Parse(GetStringSetting("Maintenance_DictSync_RealDeleteIfNotFound", bool.FalseString));
            set => SetSetting("Maintenance_DictSync_RealDeleteIfNotFound", value.ToString());
        }
    }
}
