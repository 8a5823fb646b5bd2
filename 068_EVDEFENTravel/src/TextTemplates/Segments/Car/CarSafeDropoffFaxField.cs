using BrivoLio;
using BrivoLio.TextTemplates;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.TextTemplates.Segments.Car
{
	/// <summary>
	/// Returns the drop-off fax and falls back to the pickup fax when the drop-off value is null.
	/// </summary>
	public class CarSafeDropoffFaxField : CarSafeFieldBase<CarDropoffFaxField, CarPickupFaxField>
	{
		public CarSafeDropoffFaxField()
			: base("CarSafeDropoffFax", "Car safe drop off location fax")
		{
		}

		public override string Example => @"+1234567899";
	}
}
