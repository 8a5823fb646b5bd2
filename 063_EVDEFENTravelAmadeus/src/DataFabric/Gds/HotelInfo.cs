namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

/// <summary>
/// Hotel property data read from the Amadeus HF display (Command_CrypticGetHotelInfo).
/// </summary>
public class HotelInfo(bool readFromGds = false)
{
	/// <summary>True when the data was read from a GDS reply.</summary>
	public bool ReadFromGds { get; set; } = readFromGds;

	public string LocationCode { get; set; }

	public string ChainCode { get; set; }

	public string HotelCode { get; set; }

	public string HotelName { get; set; }

	public string Address { get; set; }

	public string Phone { get; set; }

	public string Fax { get; set; }

	public string Web { get; set; }

	public string Email { get; set; }

	public decimal? Latitude { get; set; }

	public decimal? Longitude { get; set; }

	public string[] LocationTags { get; set; }
}
