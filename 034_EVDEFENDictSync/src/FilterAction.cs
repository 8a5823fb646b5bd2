namespace EVDEFEN.DictSync;

/// <summary>
/// Filter action
/// </summary>
public enum FilterAction
{
    /// <summary>
    /// Values are explicit from zero, so inserting a member before the end shifts the numbers of
    /// all later actions.
    /// </summary>
    Equal = 0,
    NotEqual,
    /// <summary>
    /// Greater than
    /// </summary>
    GreaterThan,
    GreaterThanOrEqual,
    LessThan,
    LessThanOrEqual,
    Contains,
    NotContains,
    CustomPredicate,
}
