namespace EVDEFEN.Travel.DataFabric;

/// <summary>
/// Credit card expiry date helpers, imported statically by the Travelport JSON session; no member is called yet.
/// </summary>
public static class CreditCardExpirydate
{
}
