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
    // the names below are used by callers in this tree
    Bold = 256,
    Code = 512,
    Error = 1024,
    Warning = 2048,
    Plain = 4096,
    Normal = 8192,
    Emphasis = 16384,
    Default = 32768,
    Description = 65536,
    Pre = 131072,
    Strong = 262144,
    SmallText = 524288,
    ItemRef = 1048576,
    Attention = 2097152,
    Italic = 4194304,
    Acceptance = 8388608,
    NeedAttention = 16777216,
    Monospace = 33554432,
    Information = 67108864,
    PreFormatted = 134217728,
    WarningBox = 268435456,
    Note = 536870912,
    Header = 1073741824,
    // the names below are used by callers in this tree
    // no code in this tree reads the flags below: they have no effect here
    Mono = 0,
    Minor = 0,
    H2 = 0,
    AdditionalData = 0,
    NeedAttentionAsRow = 0,
    HtmlEncode = 0,
    Special2 = 0,
    Html3 = 0,
    SmallTextBox = 0,
    BoldS = 0,
    Info = 0,
    Property = 0,
    Small = 0,
    Comment = 0,
    Label = 0,
}
