namespace EVDEFEN.Travel.DataFabric.Gds.FareConstruction;

/// <summary>
/// Options of the manual fare construction builder, imported statically by the Travelport JSON session; no member is called yet.
/// </summary>
public static class ManualFareConstructionBuilderOptions
{
}
