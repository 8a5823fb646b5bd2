/*
 * Installs a PostgreSQL function, unicode_remove_diacritics, that strips diacritics from text and
 * returns NULL for NULL; a superuser is needed to create plpython3u.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class UnicodeRemoveDiacriticsFunction : ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

    public override bool RequireSuperUser => true;
    
    public override string Name => "UnicodeRemoveDiacritics";
    
    public override int Version => 1;
    
    public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;
    
    public override int Order => 100;
    
    /// <summary>
    /// NFKD splits é into e plus a combining acute accent, which has category Mn and is dropped;
    /// compatibility forms are folded too, so the fi ligature becomes the two letters fi.
    /// </summary>
    public override string Sql => @"create or replace language plpython3u;
create or replace function unicode_remove_diacritics(str text) returns text
    language plpython3u
as
$$
   import unicodedata
   if str is None:
     return None
   return ''.join(c for c in unicodedata.normalize('NFKD', str)
            if unicodedata.category(c) != 'Mn')

$$;
grant execute on function unicode_remove_diacritics to public ;";
}
