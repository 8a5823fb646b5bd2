/*
 * Holds document matching options: an on/off flag, an office groups configuration read from JSON,
 * and a matching period. The flag and the period are stored as text and parsed on read. The
 * configuration getter returns an empty object when the entry is blank, when the JSON deserializes
 * to null, or when deserialization throws, and it logs the failing text.
 */
using Newtonsoft.Json;
using Serilog;
using System;
using BrivoLio.Settings.Data;

namespace BrivoLio.Settings;

public class DocumentsMatchingSettings : SettingsBaseT<SysSetting>
{
    private const string DocumentsMatchingEnabledKey = "DOCUMENTS_MATCHING_ENABLED";
    
    private const string DocumentsOfficeGroupsConfigKey = "DOCUMENTS_OFFICE_GROUPS_CONFIG";

    private const string PeriodKey = "DOCUMENTS_MATCHING_PERIOD";

    public static bool DocumentsMatchingEnabled
    {
        // Stored as bool's string form; the FalseString default makes a missing entry read as
        // false.
        get => bool.Parse(GetStringSetting(DocumentsMatchingEnabledKey, bool.FalseString));
        set => SetSetting(DocumentsMatchingEnabledKey, value.ToString());
    }
    
    public static DocumentsOfficeGroupsConfig DocumentsOfficeGroupsConfig
    {
        get
        {
            var jsonConfig = GetStringSetting(DocumentsOfficeGroupsConfigKey);

            if (string.IsNullOrWhiteSpace(jsonConfig))
            {
                return new DocumentsOfficeGroupsConfig();
            }

            try
            {
                return JsonConvert.DeserializeObject<DocumentsOfficeGroupsConfig>(jsonConfig) ?? new();
            }
            catch (Exception ex)
            {
                // Logs under the GlobalSettings context with the raw JSON, then returns defaults
                // instead of rethrowing.
                Log.ForContext(typeof(GlobalSettings)).Error(ex, "Invalid office groups configuration: {Config}", jsonConfig);

                return new DocumentsOfficeGroupsConfig();
            }
        }
    }
    
    public static int DocumentsMatchingPeriod
    {
        // Default is "60", parsed with int.Parse.
        get => int.Parse(GetStringSetting(PeriodKey, "60"));
        set => SetSetting(PeriodKey, value.ToString());
    }
}
