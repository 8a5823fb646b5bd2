/*
 * Flattens a flight segment into an immutable value record that keeps its scalar fields and
 * reduces its stop list to a count.
 */
namespace EVDEFEN.Travel.DataFabric.Gds;

public readonly record struct SegmentDump(
	string Status,
	string DepartureCode,
	string ArrivalCode,
	DateTime DepartureDateTime,
	DateTime ArrivalDateTime,
	string MarketingCarrierCode,
	string FlightNumber,
	string ReservationClassCode,
	int SegmentNumber,
	bool IsMissed,
	bool IsInformational,
	string[] OperatedByCarrierCodes,
	int StopInfoCount);

public static class FlightSegmentDumpExtensions
{
	/// <summary>
	/// A null stop list gives a StopInfoCount of zero, the same as an empty list, so the dump
	/// cannot tell the two apart.
	/// </summary>
	public static SegmentDump ToSegmentDump(this IFlightSegment s) => new(
		s.Status, s.DepartureCode, s.ArrivalCode,
		s.DepartureDateTime, s.ArrivalDateTime,
		s.MarketingCarrierCode, s.FlightNumber, s.ReservationClassCode,
		s.SegmentNumber, s.IsMissed, s.IsInformational,
		s.OperatedByCarrierCodes, s.StopInfoList?.Count ?? 0);
}
