/*
 * Deletes the CurrencyRateEx rows whose Source equals the literal in the statement. Rows whose
 * Country is '--' are kept.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class DeleteSabreCurrencyRates: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;

    public override string Name => "DeleteSabreCurrencyRates";

    public override int Version => -1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

    public override int Order => 10;

    public override string Sql =>
        "DELETE FROM CurrencyRateEx WHERE Source='Sabre' and Country<>'--';";
}
