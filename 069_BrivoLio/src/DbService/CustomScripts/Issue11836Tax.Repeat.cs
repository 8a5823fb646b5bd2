/*
 * Makes tax keyed by (code, country, type): NULLs are filled and forbidden, duplicates are
 * deleted, the primary key is rebuilt and taxid is dropped.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class Issue11836Tax : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Postgres;

		/// <summary>
		///	Script Name
		/// </summary>
		public override string Name => "Issue11836Tax";

		/// <summary>
		/// Flag to mark script every time running on service start
		/// </summary>
		public override int Version => -1;

		/// <summary>
		/// Here code, like country, gets two spaces for NULL; only type gets ''. Inside the
		/// transaction, the duplicate delete keeps the highest taxid per key so the new primary key
		/// can be added.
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

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.First;

		public override int Order => 1;
	}
}
