using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	/// <summary>
	/// Gives the drop-off location code, or the pickup location code when the drop-off code is
	/// null.
	/// </summary>
	public class CarSafeDropoffLocationCodeField : CarSafeFieldBase<CarDropoffLocationCodeField, CarPickupLocationCodeField>
	{
		public CarSafeDropoffLocationCodeField()
			: base("CarSafeDropoffLocationCode", "Car safe drop off location code")
		{
		}

		public override string Example => @"MAD";
	}
}
