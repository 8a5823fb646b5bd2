/*
 * Maps each office-id source to a display label. Values without a case, including undefined
 * numeric values, fall back to their ToString() form.
 */
namespace EVDEFEN.Travel.Processor.Actions
{
	public static class OfficeIdSourceEnumHelper
	{
		#region Methods
		public static string ToHumanString(this OfficeIdSourceEnum source)
		{
			switch (source)
			{
				case OfficeIdSourceEnum.Manual:
					return "Manual input";
				case OfficeIdSourceEnum.Operational:
					return "Operational office";
				case OfficeIdSourceEnum.Ticketing:
					return "Ticketing office";
				case OfficeIdSourceEnum.Creating:
					return "Creating office";
				case OfficeIdSourceEnum.Responsible:
					return "Responsible office";
				default:
					return source.ToString();
			}
		}
		#endregion
	}
}
