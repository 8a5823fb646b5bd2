namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// The segment belongs to the outbound or return path.
/// </summary>
public enum SegmentTypeEnum
{
    /// <summary>
    /// The segment belongs to the outbound path.
    /// </summary>
    OUTBOUND,
    /// <summary>
    /// The segment belongs to the return path.
    /// </summary>
    RETURN
}
