/*
 * Turns GDS error codes into short English phrases for display.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public static class GdsErrorEnumHelper
{
  public static string ToHumanString(this GdsErrorEnum e)
  {
    switch (e)
    {
      case GdsErrorEnum.NoSpecificError: return "No specific error";
      case GdsErrorEnum.CarrierUseProhibited: return "Usage of carrier is prohibited";
      case GdsErrorEnum.AllBlockedByFilter: return "All variants are filtered";
      case GdsErrorEnum.ThreatErrorAsInfo: return "Threat this error as info";
      case GdsErrorEnum.BestPriceAlready: return "Has best price already";
      case GdsErrorEnum.NoGdsAnswer: return "No answer from GDS";
      case GdsErrorEnum.NoPrice: return "No price";
      case GdsErrorEnum.PricePtcSeparately: return "Should use separated pricing.";
    }
    // Codes without a case above fall back to the enum member's own name.
    return e.ToString();
  }
}
