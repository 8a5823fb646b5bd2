/*
 * Relative document date filters, where NoPeriod shares value zero with None, so the two compare
 * equal.
 */
namespace EVDEFEN.Web.Services.Documents.Data;

public enum DocumentRelativeDateFilterTypeEnum
{
	None = 0,
	NoPeriod = None,
	Today = 1,
	Yesterday = 2,
	Last7Days = 3,
	LastWeekMonSun = 4,
	LastWeekSunSat = 5,
	LastMonth = 6,
	CurrentMonth = 7
}
