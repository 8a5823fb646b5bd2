namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors
{
    /// <summary>
    /// Convertors of the Travelport JSON element base types, imported statically by the session; no member is called yet.
    /// </summary>
    public static class ElementBaseConvertor
    {
    }
}
