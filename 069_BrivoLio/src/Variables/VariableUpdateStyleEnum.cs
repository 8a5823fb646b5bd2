namespace BrivoLio.Variables;

/// <summary>
/// Defines how a custom variable is updated during data context operations.
/// </summary>
[SettingAllowedValues()]
public enum VariableUpdateStyleEnum
{
    /// <summary>
    /// The variable value is computed once and then remains fixed.
    /// </summary>
    InitializeOnce,
    /// <summary>
    /// The variable value is recalculated on every access.
    /// </summary>
    Always,
    // the names below are used by callers in this tree
    OnLoad = 2,
    OnDemand = 3,
    Direct = 4,
    OnRead = 5,
    Independent = 6,
    Template = 7,
    ByTrigger = 8,
    CallValueEachTime = 9,
    // used by 102 EVDEFEN.Travel.Sherpa
    OnceClosedAndUpdated = 10,
}
