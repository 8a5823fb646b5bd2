/*
 * Statistics detail is either distinct values or all choices, with Distinct as zero.
 */
namespace EVDEFEN.Web.Services.SchemesStatistics.Data
{
	public enum SchemeStatisticsDetailLevel
	{
		Distinct = 0,
		AllChoices = 1
	}
}
