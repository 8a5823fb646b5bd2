using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	/// <summary>
	/// Gives the drop-off phone and falls back to the pickup phone from CarPickupPhoneField when it
	/// is null.
	/// </summary>
	public class CarSafeDropoffPhoneField : CarSafeFieldBase<CarDropoffPhoneField, CarPickupPhoneField>
	{
		public CarSafeDropoffPhoneField()
			: base("CarSafeDropoffPhone", "Car safe drop off location phone")
		{
		}

		public override string Example => @"+1234567899";
	}
}
