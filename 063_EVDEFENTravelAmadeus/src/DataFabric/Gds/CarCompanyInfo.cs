namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

/// <summary>
/// Car company data read from the Amadeus DNC display (Command_CrypticGetCarCompanyInfo).
/// </summary>
public class CarCompanyInfo(string companyCode = "", string companyName = "")
{
	public string CompanyCode { get; set; } = companyCode;

	public string CompanyName { get; set; } = companyName;

	/// <summary>Two-letter country code, "**" for various countries, null when unknown.</summary>
	public string CountryCode { get; set; }

	/// <summary>Amadeus access type shown in the last parentheses of the DNC line.</summary>
	public string AmadeusAccessType { get; set; }

	/// <summary>Only the name decides emptiness.</summary>
	public bool IsEmpty => string.IsNullOrWhiteSpace(CompanyName);
}
