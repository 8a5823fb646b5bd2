/*
 * A plain data holder for a carrier's id, code and name.
 */
namespace EVDEFEN.Travel.Services.Carriers.Data
{
	public class CarrierInfo
	{
		public string Id { get; set; }
		public string Code { get; set; }
		public string Name { get; set; }
	}
}
