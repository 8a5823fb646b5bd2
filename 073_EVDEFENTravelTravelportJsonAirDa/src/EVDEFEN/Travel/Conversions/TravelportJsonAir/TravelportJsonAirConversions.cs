namespace EVDEFEN.Travel.Conversions.TravelportJsonAir
{
    /// <summary>
    /// Conversions between the Travelport JSON air model and the travel model, imported statically by the session; no member is called yet.
    /// </summary>
    public static class TravelportJsonAirConversions
    {
    }
}
