namespace EVDEFEN.API.Modules.IATA.Gds.TravelportJsonAir
{
    /// <summary>
    /// Travelport JSON air code helpers, imported statically by the session; no member is called yet.
    /// </summary>
    public static class CodeExtensions
    {
    }
}
