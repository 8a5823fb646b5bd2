namespace EVDEFEN.Web.Services.Places.Data;

/// <summary>
/// A location found by PlaceService.FindLocations: its code, English name, country and type.
/// </summary>
public class LocationDto
{
	public string Code { get; set; }

	public string Name { get; set; }

	public string CountryCode { get; set; }

	public string CountryName { get; set; }

	public LocationType Type { get; set; }
}
