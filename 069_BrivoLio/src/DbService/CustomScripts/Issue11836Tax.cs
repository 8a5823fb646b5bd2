/*
 * Sets the tax key columns to NOT NULL and replaces the taxid key with a primary key on code,
 * country and type.
 */
using System.Data.Common;
using BrivoLio;
using EVDEFEN.Guard;
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts;

public class Issue11836Tax:ControlScriptBase
{
    protected override SqlDialectEnum SqlDialect { get; } = SqlDialectEnum.PostgreSql;

    public override string Name => "Issue11836Tax";

    public override int Version => -1;
    /// <summary>
    /// NULLs become placeholders so that NOT NULL can be set. Duplicates on the three columns are
    /// then deleted, keeping the row with the highest taxid. Both old key names are dropped before
    /// tax_pk is added, and finally taxid is removed.
    /// </summary>
    public override string Sql => @"/* tax.type set not nullable */
update tax set type='' where type is NULL;
alter table tax alter column type set not null;

/* tax.country set not nullable */
update tax set country='  ' where country is NULL;
alter table tax alter column country set not null;

/* tax.code set not nullable */
update tax set code='  ' where code is NULL;
alter table tax alter column code set not null;

/* change primary key 'tax_pkey' for table 'tax' */
begin transaction;
DELETE FROM tax a USING tax b
WHERE a.taxid < b.taxid
    AND a.code=b.code 
    AND a.country=b.country
    AND a.type=b.type;
alter table tax drop constraint IF EXISTS tax_pkey;
alter table tax drop constraint IF EXISTS tax_pk;
alter table tax add constraint tax_pk primary key (code, country, type);
alter table tax drop column IF EXISTS taxid;
commit transaction;";

    public override DbControlPriorityEnum Priority { get; } = DbControlPriorityEnum.First;
    public override int Order => 1;
}
