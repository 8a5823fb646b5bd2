namespace BelbeRix.Errors;

/// <summary>
/// None is 0, so an error with no bits set is neither listed as an incident nor in history; both
/// bits may be set together.
/// </summary>
[Flags]
public enum SystemErrorProcessorEnum
{
    /// <summary>
    /// Без обработки.
    /// </summary>
    None = 0,
    /// <summary>
    /// Отображается в списке инцидентов.
    /// </summary>
    Incident = 1 << 0,
    /// <summary>
    /// Отображается в списке истории.
    /// </summary>
    History = 1 << 1,
    // the names below are used by callers in this tree
    AddToHistory = 4,
}
