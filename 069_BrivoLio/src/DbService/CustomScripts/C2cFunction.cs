/*
 * Creates or replaces the PostgreSQL function tg_c2c, which returns the three characters starting
 * at position 2 of its argument, so 'X12A' gives '12A'. It returns three spaces when that slice is
 * empty or all blank.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class C2cFunction: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
    public override string Name => "c2c";
    public override int Version => 1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 100;

    public override string Sql =>
        "create OR REPLACE function tg_c2c(value character varying) returns character\n    language plpgsql\nas\n$$\nBEGIN\nreturn CASE WHEN char_length(trim(substring(value from 2 for 3)))=0 then '   '\nELSE\nsubstring(value from 2 for 3)\nEND;\nEND;\n$$;";
}
