using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	/// <summary>
	/// Gives the drop-off place, or the pickup place from CarPickupLocationPlaceField when the
	/// drop-off place is null.
	/// </summary>
	public class CarSafeDropoffLocationPlaceField : CarSafeFieldBase<CarDropoffLocationPlaceField, CarPickupLocationPlaceField>
	{
		public CarSafeDropoffLocationPlaceField()
			: base("CarSafeDropoffLocationPlace", "Car safe drop off location place")
		{
		}

		public override string Example => @"Madrid–Barajas Airport";
	}
}
