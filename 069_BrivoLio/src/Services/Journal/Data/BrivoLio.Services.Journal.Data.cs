
namespace BrivoLio.Services.Journal.Data
{
    /// <summary>
    /// Numbering starts at 1, so the default 0 of an unset value names no event type.
    /// </summary>
    public enum JournalEventType
    {
        DraftChanged = 1,
        OfficeChanged = 2,
        SystemSettingChanged = 3,
        SchemeStateChanged = 4,
        // the names below are used by callers in this tree
        EditScheme = 5,
        Office = 6,
        UpdatedScheme = 7,
    }
}
