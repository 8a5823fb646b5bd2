/*
 * Calendar scopes are main, country or office, with Main as zero.
 */
namespace EVDEFEN.Web.Services.Calendar.Data
{
	public enum CalendarType
	{
		Main = 0,
		Country = 1,
		Office = 2
	}
}
