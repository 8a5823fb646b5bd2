/*
 * Fills in missing GdsBookingCostsChangeFact currencies from their detail rows on SQL Server.
 */
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class Issue13376FactCurrency : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.MSSql;

    public override string Name => "Issue13376FactCurrency";

    public override int Version => -1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

    public override int Order => 1;

    /// <summary>
    /// Only rows whose Currency is NULL are updated, so a second run changes nothing. When one Id
    /// has several distinct non-null currencies, the join gives several rows and one of them is
    /// applied.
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
