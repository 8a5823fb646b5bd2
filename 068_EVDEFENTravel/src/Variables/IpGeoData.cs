namespace EVDEFEN.Travel.Variables;

/// <summary>
/// Where an IP address is located: country, region and city names.
/// </summary>
public class IpGeoData
{
	public string CountryName { get; set; }

	public string Region { get; set; }

	public string City { get; set; }
}
