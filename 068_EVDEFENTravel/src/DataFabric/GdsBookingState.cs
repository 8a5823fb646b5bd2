namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Booking state helpers, imported statically by the Travelport JSON session; no member is called yet.
/// </summary>
public static class GdsBookingState
{
}
