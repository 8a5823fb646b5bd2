/*
 * Fills a missing Currency on GdsBookingCostsChangeFact rows from the NewTotalCurrency of their
 * detail rows, written in SQL Server syntax.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class Issue13376FactCurrency : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Microsoft;

		/// <summary>
		///	Script Name
		/// </summary>
		public override string Name => "Issue13376FactCurrency";

		/// <summary>
		/// Flag to mark script every time running on service start
		/// </summary>
		public override int Version => -1;

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

		public override int Order => 1;

		/// <summary>
		/// Rows that already have a Currency are left untouched. If one Id has several distinct
		/// non-null currencies, SQL Server uses one match without defining which.
		/// </summary>
		public override string Sql => @"UPDATE GdsBookingCostsChangeFact
SET Currency = d.NewTotalCurrency
FROM (
    SELECT DISTINCT Id, NewTotalCurrency
    FROM GdsBookingCostsChangeFactDetails
    WHERE NewTotalCurrency IS NOT NULL
    ) AS d
WHERE GdsBookingCostsChangeFact.Id = d.Id
  AND GdsBookingCostsChangeFact.Currency IS NULL;";
	}
}
