/*
 * Holds daemon and background-processing options as static properties, grouped as SchemeProcessor,
 * ErrorProcessing, TaskProcessor and Service for the settings editor. Each getter reads a stored
 * entry by key through the SettingsBaseT<SysSetting> helpers and supplies a default; several
 * setters clamp the value before writing it back. Per-host limit arrays are kept as JSON strings
 * and come back as empty arrays when the JSON helper yields null. Most keys come from nameof, so
 * renaming such a property changes the key it reads; a few use fixed strings that differ from the
 * property name.
 */
using Serilog;
using Serilog.Events;
using System;
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Settings
{
    public class DaemonsSettings : SettingsBaseT<SysSetting>
    {
        [EditableSetting(Group = "SchemeProcessor")]
        [Display(Name = "Maximum number of simultaneous scheme processors per host.")]
        public static HostWorkersMaxLimit[] TotalHostWorkersMaxLimits
        {
            // Stored under the fixed key TOTALHOSTWORKERSMAXLIMITS rather than the property name;
            // a null result from the JSON helper becomes an empty array, so callers can enumerate
            // the result without a null check.
            get => JsonHelper.JsonToObject<HostWorkersMaxLimit[]>(GetStringSetting("TOTALHOSTWORKERSMAXLIMITS"))
                   ?? Array.Empty<HostWorkersMaxLimit>();
            set => SetSetting("TOTALHOSTWORKERSMAXLIMITS",
                              JsonHelper.ObjectToJson(value));
        }

        [EditableSetting(Group = "SchemeProcessor")]
        [Display(Name = "Maximum number of simultaneous new instance collectors for the entire system.")]
        public static int MaxTotalCollectors
        {
            // Uses the key MaxCollectors; the setter raises anything below 1 to 1, so 0 or -3 is
            // stored as 1.
            get => GetIntSetting("MaxCollectors", 5);
            set => SetSetting("MaxCollectors", Math.Max(1, value));
        }

        [EditableSetting(Group = "SchemeProcessor")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_MaximumProcessorDaemonWorkerTime))]
        public static int MaximumProcessorDaemonWorkerTime
        {
            // Default is 15 when no entry is stored.
            get => GetIntSetting(nameof(MaximumProcessorDaemonWorkerTime), 15);
            set
            {
                // Values below 1 are stored as 1, so the stored limit is never zero or negative.
                if (value < 1) value = 1;
                SetSetting(nameof(MaximumProcessorDaemonWorkerTime), value);
            }
        }

        [EditableSetting(Group = "SchemeProcessor")]
        [Display(Name = "Http notification base address")]
        public static string HttpNotifyBaseAddress
        {
            get
            {
                // Trims only spaces, then appends a trailing slash to any non-blank value, so a
                // stored " abc " comes back as "abc/"; a blank value is returned without a slash.
                var res = GetStringSetting(nameof(HttpNotifyBaseAddress), "").Trim(' ');
                if (!string.IsNullOrWhiteSpace(res) && !res.EndsWith('/'))
                    res += "/";
                return res;
            }

            // The setter stores the value as given; the trimming and slash are applied only on
            // read.
            set => SetSetting(nameof(HttpNotifyBaseAddress), value);
        }

        [EditableSetting(Group = "SchemeProcessor")]
        [Display(Name = "Http notification default user name")]
        public static string HttpNotifyDefaultUser
        {
            get => GetStringSetting(nameof(HttpNotifyDefaultUser), "");
            set => SetSetting(nameof(HttpNotifyDefaultUser), value);
        }

        [EditableSetting(Group = "SchemeProcessor")]
        [Display(Name = "Http notification default password")]
        public static string HttpNotifyDefaultPassword
        {
            get => GetStringSetting(nameof(HttpNotifyDefaultPassword), "");
            set => SetSetting(nameof(HttpNotifyDefaultPassword), value);
        }

        [EditableSetting(Group = "SchemeProcessor")]
        [Display(Name = "Http notification default auth token")]
        public static string HttpNotifyDefaultToken
        {
            get => GetStringSetting(nameof(HttpNotifyDefaultToken), "");
            set => SetSetting(nameof(HttpNotifyDefaultToken), value);
        }

        [EditableSetting(Group = "SchemeProcessor")]
        [Display(Name = "Maximum advance of the processing schedule in minutes.")]
        public static int MaxScheduleAdvanceMinutes
        {
            get => GetIntSetting(nameof(MaxScheduleAdvanceMinutes), 10);
            set
            {
                // Negative advances are stored as 0; the default is 10 minutes.
                if (value < 0) value = 0;
                SetSetting(nameof(MaxScheduleAdvanceMinutes), value);
            }
        }

        [EditableSetting(Group = "SchemeProcessor")]
        [Display(Name = "The start of the intensive scheme source processing period. Set in back office time zone.")]
        public static NodaTime.LocalTime EndOfDayBoostStart
        {
            // Kept as whole seconds since midnight; the default 23 * 3600 + 53 * 60 = 85980
            // seconds reads back as 23:53.
            get => NodaTime.LocalTime.FromSecondsSinceMidnight(
                GetIntSetting(nameof(EndOfDayBoostStart), 23 * 3600 + 53 * 60));
            // Integer division of ticks by ticks per second drops fractions, so 23:53:10.7 is
            // stored as 85990 and read back as 23:53:10.
            set => SetSetting(nameof(EndOfDayBoostStart), value.TickOfDay / NodaTime.NodaConstants.TicksPerSecond);
        }

        [EditableSetting(Group = "ErrorProcessing")]
        [Display(Name = "Number of second to delay after common PNR processing errors")]
        public static int AfterErrorRepeatDelaySeconds
        {
            get => GetIntSetting(nameof(AfterErrorRepeatDelaySeconds), 90);
            // Values of 10 or less are stored as the string "10", so 5 becomes 10 and 11 stays 11;
            // the default is 90 seconds.
            set => SetSetting(nameof(AfterErrorRepeatDelaySeconds), value > 10 ? value.ToString() : "10");
        }

        [EditableSetting(Group = "ErrorProcessing")]
        [Display(Name = "Time interval to allow similar PNR processing errors")]
        public static TimeSpan GlobalWorkItemsErrorsPeriod
        {
            // The entry holds a whole number of minutes and is turned into a TimeSpan on read; the
            // default is 10 minutes.
            get => TimeSpan.FromMinutes(GetIntSetting(nameof(GlobalWorkItemsErrorsPeriod), 10));
            set
            {
                // Negative spans are clamped to zero before the minute count is written.
                if (value < TimeSpan.Zero) value = TimeSpan.Zero;
                SetSetting(nameof(GlobalWorkItemsErrorsPeriod), value.TotalMinutes);
            }
        }

        [EditableSetting(Group = "ErrorProcessing")]
        [Display(Name = "Default number of hours for maximum permitted total time of sequential postpones")]
        public static int GlobalFatalAfterPostponeHours
        {
            get => GetIntSetting(nameof(GlobalFatalAfterPostponeHours), 4);
            // Default is 4 hours; the setter applies no range check.
            set => SetSetting(nameof(GlobalFatalAfterPostponeHours), value);
        }

        [EditableSetting(Group = "TaskProcessor")]
        [Display(Name = "Processor limits per host for Task processing.")]
        public static HostWorkersLimit[] TaskHostWorkersLimits
        {
            // Same JSON round trip as TotalHostWorkersMaxLimits, but keyed by the property name; a
            // null result again becomes an empty array.
            get => JsonHelper.JsonToObject<HostWorkersLimit[]>(GetStringSetting(nameof(TaskHostWorkersLimits)))
                   ?? Array.Empty<HostWorkersLimit>();
            set => SetSetting(nameof(TaskHostWorkersLimits),
                              JsonHelper.ObjectToJson(value));
        }

        [EditableSetting(Group = "TaskProcessor")]
        [Display(Name = "Task check timeout (minutes)")]
        public static int MaximumTaskDaemonWorkerTime
        {
            get => GetIntSetting(nameof(MaximumTaskDaemonWorkerTime), 10);
            set
            {
                // Values below 1 become 1; the default is 10 minutes.
                if (value < 1) value = 1;
                SetSetting(nameof(MaximumTaskDaemonWorkerTime), value);
            }
        }

        [EditableSetting(Group = "TaskProcessor")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_RegisterCardPaymentContextCacheHint))]
        public static CacheUseHint RegisterCardPaymentContextCacheHint
        {
            // Falls back to CacheUseHint.Default when no value is stored.
            get => GetEnumSetting(nameof(RegisterCardPaymentContextCacheHint), CacheUseHint.Default);
            set => SetSetting(nameof(RegisterCardPaymentContextCacheHint), value);
        }

        [EditableSetting(Group = "TaskProcessor")]
        [Display(Name = "Logging level for heavy tasks")]
        public static LogEventLevel HeavyTasksLoggingLevel
        {
            // The Serilog event level defaults to Information.
            get => GetEnumSetting(nameof(HeavyTasksLoggingLevel), LogEventLevel.Information);
            set => SetSetting(nameof(HeavyTasksLoggingLevel), value);
        }

        [EditableSetting(Group = "Service")]
        [Display(Name = "The maximum number of simultaneously performed service functions for the entire system.")]
        public static int MaxServiceFunctionsRuns
        {
            // Fixed key MAXSERVICEFUNCTIONS with a default of 5; the setter raises values below 1
            // to 1.
            get => GetIntSetting("MAXSERVICEFUNCTIONS", 5);
            set => SetSetting("MAXSERVICEFUNCTIONS", Math.Max(1, value));
        }
    }
}
