/*
 * Calendar day kinds are standard, special or yearly, with Standart as zero.
 */
namespace EVDEFEN.Web.Services.Calendar.Data
{
	public enum CalendarDayType
	{
		Standart = 0,
		SpecialDay = 1,
		YearlyDay = 2
	}
}
