using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	/// <summary>
	/// Returns the GDS drop-off location description. When that is null, the pickup location
	/// description is used instead.
	/// </summary>
	public class CarSafeDropoffGdsInfoLocationField : CarSafeFieldBase<CarDropoffGdsInfoLocationField, CarPickupGdsInfoLocationField>
	{
		public CarSafeDropoffGdsInfoLocationField()
			: base("CarSafeDropoffGdsInfoLocation", "Car safe drop off location description from GDS")
		{
		}

		public override string Example => @"NO IBERIA FLIGHTS".Proper();
	}
}
