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
    Always
}
