/*
 * Creates the PostgreSQL function unicode_normalize, which returns its text in Unicode NFC form
 * through plpython3u.
 */
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class UnicodeNormalizeFunction:ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;
    /// <summary>
    /// Superuser rights are needed because plpython3u is an untrusted language.
    /// </summary>
    public override bool RequireSuperUser => true;

    public override string Name => "UnicodeNormalize";
    
    public override int Version => 1;

    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    public override int Order => 100;

    /// <summary>
    /// The create-or-replace forms let the script run again. The grant lets every role call the
    /// function.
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
