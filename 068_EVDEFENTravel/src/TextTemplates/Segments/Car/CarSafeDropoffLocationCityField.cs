using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	/// <summary>
	/// Gives the drop-off city, or the pickup city when the drop-off city comes back null.
	/// </summary>
	public class CarSafeDropoffLocationCityField : CarSafeFieldBase<CarDropoffLocationCityField, CarPickupLocationCityField>
	{
		public CarSafeDropoffLocationCityField()
			: base("CarSafeDropoffLocation", "Car safe drop off location")
		{
		}

		public override string Example => @"Madrid";
	}
}
