namespace BrivoLio.Settings;

/// <summary>
/// The values start at 2, so neither 0 nor 1 maps to a named member.
/// </summary>
[SettingAllowedValues("[{DISPLAY_ONEGDS}]||[{DISPLAY_ALLGDS}]", "BrivoLio")]
public enum CheckDuplicatesInEnum
{
    [Display(Name = "[{DISPLAY_ONEGDS}]", Description = "[{DISPLAY_CHECK_DUPS_IN_ONEGDS_DESC}]")]
    OneGds = 2,
    [Display(Name = "[{DISPLAY_ALLGDS}]", Description = "[{DISPLAY_CHECK_DUPS_IN_ALLGDS_DESC}]")]
    AllGds = 3,
    // the names below are used by callers in this tree
    OnlyByTickets = 4,
}
