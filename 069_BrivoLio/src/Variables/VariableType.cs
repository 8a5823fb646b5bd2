namespace BrivoLio.Variables;

[SettingAllowedValues()]
public enum VariableType
{
    /// <summary>
    /// Undefined is 0, so it is the value of a field that has never been assigned.
    /// </summary>
    Undefined,
    Object,
    String,
    Number,
    Currency,
    Date,
    Time,
    DateTime,
    Email,
    // the names below are used by callers in this tree
    Unknown = Undefined,
    Static = 9,
    Perl = 10,
    Text = 11,
    Any = Undefined,
}
