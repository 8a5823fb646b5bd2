/*
 * Pairs a car company code with its name, and counts as empty while the name is blank.
 */
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds;

public class CarCompanyInfo(string companyCode = "")
{
	public string CompanyName { get; set; } = "";

	public string CompanyCode { get; set; } = companyCode;

	public bool IsEmpty => string.IsNullOrWhiteSpace(CompanyName);
}
