namespace EVDEFEN.Travel.Processor.Conditions;

/// <summary>
/// Any is 0, so a place type that is never set holds Any, the at-least-one-segment check described
/// below.
/// </summary>
public enum BookingPlaceTypeEnum
{
    /// <summary>
    /// At least one segment vs specified listing. City/Airport/Country should be specified
    /// </summary>
    Any,

    /// <summary>
    /// First segment should be from specified listing. City/Airport/Country should be specified
    /// </summary>
    Departure,

    /// <summary>
    /// Last segment should arrive to specified listing. City/Airport/Country should be specified
    /// </summary>
    Arrival,

    /// <summary>
    /// Last coupon should arrive to specified listing. City/Airport/Country should be specified
    /// </summary>
    Destination
}
