/*
 * Holds one flight segment's values in a positional record, so two instances are equal exactly
 * when all eighteen fields match.
 */
namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

/// <summary>
/// Dates and times stay unvalidated strings; properties are init-only, so a changed segment needs a
/// with-expression copy.
/// </summary>
public record CrypticSegmentState(
	string SegNumber,
	string Carrier,
	int FlightNo,
	string BookingClass,
	string DepartureDate,
	int Day,
	string DepartureCode,
	string ArrivalCode,
	string Status,
	int Seats,
	string DepartureTime,
	int DepartureTerminal,
	string ArrivalTime,
	int LocalArrivalTime,
	string Equipment,
	string ElectronicTicketIndicator,
	int Stops,
	char MealType);
