/*
 * Enumerates which books a scheme processes. Values 1 to 5 carry Display name and description
 * resource keys. Values 10 to 14 carry no Display attribute and do not appear in the
 * allowed-values list.
 */
namespace BrivoLio.Settings;

/// <summary>
/// The allowed values are listed in a different order from the members: first, last, all, then the
/// two exclusions.
/// </summary>
[SettingAllowedValues("[{DISPLAY_FIRST}]||[{DISPLAY_LAST}]||[{DISPLAY_ALL}]||[{DISPLAY_EXCEPTFIRST}]||[{DISPLAY_EXCEPTLAST}]", "BrivoLio")]
public enum BooksForSchemeProcessEnum
{
    [Display(Name = "[{DISPLAY_ALL}]", Description = "[{DISPLAY_BOOKS_TO_PROCESS_ALL_DESC}]")]
    All = 1,
    [Display(Name = "[{DISPLAY_FIRST}]", Description = "[{DISPLAY_BOOKS_TO_PROCESS_FIRST_CREATED_DESC}]")]
    FirstCreated = 2,
    [Display(Name = "[{DISPLAY_LAST}]", Description = "[{DISPLAY_BOOKS_TO_PROCESS_LATEST_CREATED_DESC}]")]
    LastCreated = 3,
    [Display(Name = "[{DISPLAY_EXCEPTFIRST}]", Description = "[{DISPLAY_BOOKS_TO_PROCESS_EXCLUDING_FIRST_CREATED_DESC}]")]
    ExceptFirstCreated = 4,
    [Display(Name = "[{DISPLAY_EXCEPTLAST}]", Description = "[{DISPLAY_BOOKS_TO_PROCESS_EXCLUDING_LATEST_CREATED_DESC}]")]
    ExceptLastCreated = 5,
    // the names below are used by callers in this tree
    AllBooks = 10,
    FirstBook = 11,
    LastBook = 12,
    SkipFirst = 13,
    SkipLast = 14,
}
