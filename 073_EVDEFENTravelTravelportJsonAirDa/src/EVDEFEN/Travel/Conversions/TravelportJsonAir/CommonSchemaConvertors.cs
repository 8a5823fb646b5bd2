namespace EVDEFEN.Travel.Conversions.TravelportJsonAir
{
    /// <summary>
    /// Convertors of the Travelport JSON common schema types, imported statically by the session; no member is called yet.
    /// </summary>
    public static class CommonSchemaConvertors
    {
    }
}
