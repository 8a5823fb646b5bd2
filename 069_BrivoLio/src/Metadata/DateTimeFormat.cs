namespace BrivoLio.Metadata;

/// <summary>
/// How a date/time property is shown.
/// </summary>
public enum DateTimeFormat
{
    /// <summary>
    /// Short date with short time ("g")
    /// </summary>
    GeneralShort
}
