/*
 * Sets the carriertaxinfo key columns to NOT NULL and replaces the surrogate taxinfoid key with a
 * composite primary key.
 */
using System.Data.Common;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class Issue11836CarrierTaxInfo:ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "Issue11836CarrierTaxInfo";

    public override int Version => -1;
    /// <summary>
    /// NULLs are first replaced with '' or two spaces so that SET NOT NULL can succeed. Within the
    /// transaction, rows that share code, country, carrier and type are removed, keeping the row
    /// with the highest taxinfoid. For example, rows with ids 3 and 7 that have equal values leave
    /// only 7. Both possible key names are then dropped, the new key is added, and taxinfoid is
    /// removed.
    /// </summary>
    public override string Sql => @"/* carriertaxinfo.type set not nullable */
update carriertaxinfo set type='' where type is NULL;
alter table carriertaxinfo alter column type set not null;
/* carriertaxinfo.carrier set not nullable */
update carriertaxinfo set carrier='  ' where carrier is NULL;
alter table carriertaxinfo alter column carrier set not null;
/* carriertaxinfo.country set not nullable */
update carriertaxinfo set country='  ' where country is NULL;
alter table carriertaxinfo alter column country set not null;
/* carriertaxinfo.code set not nullable */
update carriertaxinfo set code='' where code is NULL;
alter table carriertaxinfo alter column code set not null;

/* change primary key 'carriertaxinfo_pk' for table 'carriertaxinfo' */
begin transaction;
DELETE FROM carriertaxinfo a USING carriertaxinfo b
WHERE a.taxinfoid < b.taxinfoid
    AND a.code=b.code 
    AND a.country=b.country
    AND a.carrier=b.carrier
    AND a.type=b.type;
alter table carriertaxinfo drop constraint IF EXISTS carriertaxinfo_pk;
alter table carriertaxinfo drop constraint IF EXISTS carriertaxinfo_pkey;
alter table carriertaxinfo add constraint carriertaxinfo_pk primary key (code, country, carrier, type);
alter table carriertaxinfo drop column IF EXISTS taxinfoid;
commit transaction;";

    /// <summary>
    /// Priority First and Order 1 place this script with Issue11836Tax.
    /// </summary>
    public override DbControlPriorityEnum Priority { get; } = DbControlPriorityEnum.First;
    public override int Order => 1;
}
