namespace BrivoLio.Metadata;

/// <summary>
/// How a numeric property is shown; each member is named after its .NET numeric format string.
/// </summary>
public enum NumericFormat
{
    /// <summary>
    /// Number with group separators ("N")
    /// </summary>
    N,

    /// <summary>
    /// Percent with two decimals ("P2")
    /// </summary>
    P2
}
