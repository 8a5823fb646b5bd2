/*
 * Positional record holding an Amadeus office's OID, AMID, IATA code and name, all nullable.
 */
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public record AmadeusOfficeInfo(string? OID, string? AMID, string? Iata, string? OfficeName);
