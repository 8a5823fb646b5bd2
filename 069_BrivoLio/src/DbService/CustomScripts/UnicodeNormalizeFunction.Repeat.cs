/*
 * Installs a PostgreSQL function, unicode_normalize, that returns its text in Unicode NFC form
 * through Python's unicodedata; it needs a superuser because it creates the plpython3u language.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class UnicodeNormalizeFunction : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PGSQL;
    public override bool RequireSuperUser => true;
    public override string Name => "UnicodeNormalize";
    public override int Version => 1;
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    
    public override int Order => 100;
    
    /// <summary>
    /// Because of "create or replace", a rerun redefines the function instead of failing.
    /// </summary>
    public override string Sql => @"create or replace language plpython3u;
create or replace function unicode_normalize(str text) returns text
    language plpython3u
as
$$
   import unicodedata
   return unicodedata.normalize('NFC', str)

$$;
grant execute on function unicode_normalize to public ;";
}
