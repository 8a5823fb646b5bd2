namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

/// <summary>
/// One air segment line read from a cryptic host reply (see
/// Command_CrypticRestoreSegmentFunction.ParseSegmentAnswer). Date and time stay as the host
/// shows them (for example "12MAR" and "0715").
/// </summary>
public class CrypticAirSegmentReply
{
	public int SegNumber { get; set; }
	public string Carrier { get; set; }
	public string FlightNo { get; set; }
	public string BookingClass { get; set; }
	public string DepartureDate { get; set; }
	public string DepartureCode { get; set; }
	public string ArrivalCode { get; set; }
	public string Status { get; set; }
	public string DepartureTime { get; set; }
}
