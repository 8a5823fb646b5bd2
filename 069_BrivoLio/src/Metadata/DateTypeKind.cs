namespace BrivoLio.Metadata;

/// <summary>
/// Which time a date/time property holds.
/// </summary>
public enum DateTypeKind
{
    /// <summary>
    /// Local time
    /// </summary>
    Local
}
