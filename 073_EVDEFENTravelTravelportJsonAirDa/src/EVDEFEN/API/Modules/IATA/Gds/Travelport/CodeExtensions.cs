namespace EVDEFEN.API.Modules.IATA.Gds.Travelport
{
    /// <summary>
    /// Travelport code helpers, imported statically by the session; no member is called yet.
    /// </summary>
    public static class CodeExtensions
    {
    }
}
