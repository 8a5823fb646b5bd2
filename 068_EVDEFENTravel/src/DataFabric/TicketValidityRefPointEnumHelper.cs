/*
 * Gives each validity reference point a readable phrase for text shown to people; a value without
 * its own phrase falls back to its enum name.
 */
namespace EVDEFEN.Travel.DataFabric
{
	public static class TicketValidityRefPointEnumHelper
	{
		public static string ToHumanString(this TicketValidityRefPointEnum value)
		{
			switch (value)
			{
				case TicketValidityRefPointEnum.IssueDate:
					return "date of issue";
				case TicketValidityRefPointEnum.DepartureDate:
					return "original departure date";
				case TicketValidityRefPointEnum.LastCouponDate:
					return "travel completion date";
				default:
					return value.ToString();
			}
		}
	}
}
