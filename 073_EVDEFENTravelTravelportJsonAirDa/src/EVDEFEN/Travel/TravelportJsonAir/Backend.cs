namespace EVDEFEN.Travel.TravelportJsonAir
{
    /// <summary>
    /// Travelport JSON air backend helpers, imported statically by the session; no member is called yet.
    /// </summary>
    public static class Backend
    {
    }
}
