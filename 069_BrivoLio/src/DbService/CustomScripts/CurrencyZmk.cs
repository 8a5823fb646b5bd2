/*
 * Inserts a Currency row for code 'ZMK' when a count query does not report exactly one such row.
 * It returns the number of rows the insert affected, or 0 when the insert was skipped.
 */
using System.Data.Common;
using Serilog;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class CurrencyZmk: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.MSSql;
    public override string Name => "CurrencyZmk";

    public override int Version => 1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

    public override int Order => 1;
    public override string Sql => null;
        

    protected override async Task<int?> OnCustomScriptExecuteAsync(DbConnection conn, bool ignoreMaintenanceInterval, CancellationToken ct)
    {
        var logger = Log.ForContext<CurrencyZmk>();
        bool zmkExist = false;
        // The counter stays 0 unless the insert runs, so the return value separates a skipped run
        // from an insert.
        int counter = 0;
        {
            await using var cmd = conn.Command("select count(*) from Currency where Code='ZMK'");
            // The count is compared as text, so a null scalar or any count other than 1 leads to
            // the insert.
            zmkExist = (await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false))?.ToString() == "1";
        }

        if(!zmkExist)
        { 
            // LastSave is filled from the @now parameter with the current UTC time, Symbol is
            // null, and both decimal columns are 2.
            await using var cmd = conn.Command("insert into Currency \n(Code, DigCode, Name, Symbol, IsoDecimals, MarketDecimals, LastSave) \nvalues('ZMK',894,'Zambian Kwacha',null,2,2, @now);")
                .Parameter("@now", DateTime.UtcNow);
            counter = await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false);
            if (counter == 1)
                logger.Information("Inserted record for currency 'ZMK'");
        }
        return counter;
    }
}
