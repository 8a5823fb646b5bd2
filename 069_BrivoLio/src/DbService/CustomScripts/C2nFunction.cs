/*
 * Creates or replaces the PostgreSQL function tg_c2n, which turns a fixed-layout string into a
 * numeric value.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class C2nFunction: ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;
    public override string Name => "c2n";
    public override int Version => 1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 100;

    /// <summary>
    /// A null input gives 0, and lengths over 38 and of exactly 38 give the negative and positive
    /// constants. A tail from position 6 that is blank, missing or contains '#' gives 0; otherwise
    /// that tail is parsed with mask '000000000.000', so 'ABCDE000000012.500' gives 12.500.
    /// </summary>
    public override string Sql =>
        "create OR REPLACE function tg_c2n(value character varying) returns numeric\n    language plpgsql\nas\n$$\nBEGIN\nreturn CASE WHEN value is null then 0\nWHEN char_length(value)>38 then -79228162514264337593543950335.000\nWHEN char_length(value)=38 then 79228162514264337593543950335.000\nWHEN char_length(trim(substring(value from 6)))=0 then 0\nWHEN position('#' in (substring(value from 6))) > 0 then 0\nELSE\nto_number(substring(value from 6),'000000000.000')\nEND;\nEND;\n$$;";
}
