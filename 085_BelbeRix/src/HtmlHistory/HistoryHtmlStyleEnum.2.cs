namespace BelbeRix.HtmlHistory;

/// <summary>
/// Styles combine bitwise, for example MonoType | Muted equals 3.
/// </summary>
[Flags]
public enum HistoryHtmlStyleEnum
{
    None					= 0,
    MonoType				= 1 << 0,
    Muted					= 1 << 1,
    MonoTypeError			= 1 << 2,
    MonoTypeErrorSoap		= 1 << 3,
    Important				= 1 << 4,
    /// <summary>
    /// More contrast (no need only color)
    /// </summary>
    Lighter					= 1 << 5,
    Highlighted				= 1 << 6,
    GdsText					= 1 << 7,
}
