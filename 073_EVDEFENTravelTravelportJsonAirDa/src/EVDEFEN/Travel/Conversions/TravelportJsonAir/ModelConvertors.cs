namespace EVDEFEN.Travel.Conversions.TravelportJsonAir
{
    /// <summary>
    /// Convertors of the Travelport JSON model types, imported statically by the session; no member is called yet.
    /// </summary>
    public static class ModelConvertors
    {
    }
}
