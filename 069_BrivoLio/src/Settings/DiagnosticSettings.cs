/*
 * Defines diagnostic thresholds as integer settings with defaults: GDS office availability checks
 * and the allowed duration of an instance source. Getters read by key with a fallback, and setters
 * store values without range checks. Two properties are stored under fixed keys that differ from
 * their property names, so their entries must be looked up under those keys.
 */
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;

namespace BrivoLio.Settings
{
    public class DiagnosticSettings : SettingsBaseT<SysSetting>
    {
        [EditableSetting(Group = "GDS office availability")]
        [Display(Name = "Check office availability after an error is detected at intervals (in minutes).")]
        public static int CheckOfficeAccessibilityEveryMinutes
        {
            // Stored key is CheckOfficeAccessibilityMinutes rather than the property name; the
            // default is 15 minutes.
            get => GetIntSetting("CheckOfficeAccessibilityMinutes", 15);
            set => SetSetting("CheckOfficeAccessibilityMinutes", value);
        }

        [EditableSetting(Group = "GDS office availability")]
        [Display(Name = "Notify about office unavailability N hours after an error.")]
        public static int NotifyOfficeUnavailabilityAfterHours
        {
            get => GetIntSetting(nameof(NotifyOfficeUnavailabilityAfterHours), 4);
            set => SetSetting(nameof(NotifyOfficeUnavailabilityAfterHours), value);
        }

        [EditableSetting(Group = "GDS office availability")]
        [Display(Name = "Automatically mark an unavailable office as non-operational N hours after notification.")]
        public static int MarkUnavailableOfficeAfterNotificationHours
        {
            // Keyed as MarkUnavailableOfficeAfterHours; the default is 4 hours.
            get => GetIntSetting("MarkUnavailableOfficeAfterHours", 4);
            set => SetSetting("MarkUnavailableOfficeAfterHours", value);
        }

        [EditableSetting(Group = "Candidate source")]
        [Display(Name = "The maximum allowed duration of the instance source in minutes.")]
        public static int MaxSourceWorkTimeThresholdMinutes
        {
            // Default is 60 minutes.
            get => GetIntSetting(nameof(MaxSourceWorkTimeThresholdMinutes), 60);
            set => SetSetting(nameof(MaxSourceWorkTimeThresholdMinutes), value);
        }
    }
}
