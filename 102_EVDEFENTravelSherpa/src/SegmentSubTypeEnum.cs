namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// Used to group segments by their relation to the <see cref="SegmentTypeEnum"/>.
/// </summary>
public enum SegmentSubTypeEnum
{
    /// <summary>
    /// The segment connects the <see cref="SegmentTypeEnum.OUTBOUND"/> and <see cref="SegmentTypeEnum.RETURN"/> segment. 
    /// </summary>
    TRANSIT,
    /// <summary>
    /// The segment is part of the <see cref="SegmentTypeEnum.OUTBOUND"/> or <see cref="SegmentTypeEnum.RETURN"/> segment.
    /// </summary>
    CONTEXT
}
