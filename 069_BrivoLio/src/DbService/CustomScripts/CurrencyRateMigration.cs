/*
 * Defines an MSSql control script that copies currency rate rows from CurrencyRate into
 * CurrencyRateEx.
 */
namespace BrivoLio.DbService.CustomScripts;
public class CurrencyRateMigration : ControlScriptBase
{
    protected override BelbeRix.SqlDialectEnum SqlDialect => BelbeRix.SqlDialectEnum.MSSql;
    public override string Name => nameof(CurrencyRateMigration);
    public override int Version => 1;
    public override bool Disabled => true;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 1;
    /// <summary>
    /// Country gets the literal '--' for every copied row, and only rows whose RateDate is at or
    /// after a fixed cutoff are copied.
    /// </summary>
    public override string Sql => @"insert into CurrencyRateEx (RateDate, Source, Country, FromCurrency, ToCurrency, Rate, LastSave)
select RateDate, Source, '--', FromCurrency, ToCurrency, Rate, LastSave
from CurrencyRate where RateDate>='2023-01-01';";
}
