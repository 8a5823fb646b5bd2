namespace EVDEFEN.Travel.Services.Carriers.Data
{
	/// <summary>
	/// A carrier offered by the suggestion lookup: code, three-digit code as text and name.
	/// </summary>
	public class CarrierSuggestion
	{
		public string Code { get; set; }
		public string DigitCode { get; set; }
		public string Name { get; set; }
	}
}
