/*
 * Currency settings date ranges cover one to three weeks, a month, or Custom.
 */
namespace EVDEFEN.Web.Services.Data;

public enum CurrencySettingsDateRangeTypeEnum
{
	LastWeek = 0,
	Last2Weeks = 1,
	Last3Weeks = 2,
	LastMonth = 3,
	Custom = 4
}
