using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	/// <summary>
	/// Gives the drop-off country, or the pickup country from CarPickupLocationCountryField when
	/// the drop-off country is null.
	/// </summary>
	public class CarSafeDropoffLocationCountryField : CarSafeFieldBase<CarDropoffLocationCountryField, CarPickupLocationCountryField>
	{
		public CarSafeDropoffLocationCountryField()
			: base("CarSafeDropoffCountry", "Car safe drop off country")
		{
		}

		public override string Example => @"Spain";
	}
}
