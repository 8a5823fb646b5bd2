namespace EVDEFEN.Travel.Sherpa;

/// <summary>
/// Implied stage of travel.
/// </summary>
public enum TypeEnum
{
    /// <summary>
    /// The customer is currently in the process of booking a trip, or may be in the process of completing travel requirements that the customer has previously booked.
    /// </summary>
    TRIP
}
