namespace BrivoLio.Settings.Data;

/// <summary>
/// Enum to represent the color schemes for front-end
/// </summary>
public enum ColorSchemeEnum
{
    /// <summary>
    /// The members are numbered 0 to 6 by declaration order, so Red is the default.
    /// </summary>
    Red,
    Orange,
    Brown,
    Green,
    Aqua,
    Blue,
    Violet
}
