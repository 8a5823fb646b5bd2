/*
 * Makes carriertaxinfo keyed by (code, country, carrier, type). NULLs in those columns are
 * replaced and then forbidden, duplicate keys are removed, the primary key is rebuilt on the four
 * columns and the taxinfoid column is dropped.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class Issue11836CarrierTaxInfo : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Postgres;

		/// <summary>
		///	Script Name
		/// </summary>
		public override string Name => "Issue11836CarrierTaxInfo";

		/// <summary>
		/// Flag to mark script every time running on service start
		/// </summary>
		public override int Version => -1;

		/// <summary>
		/// NULLs are filled first because NULL never equals NULL, so the duplicate delete would
		/// miss those rows. Type and code get '', while carrier and country get two spaces. Of two
		/// rows with taxinfoid 5 and 9 and the same key, 5 is deleted and 9 is kept.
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

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.First;

		public override int Order => 1;
	}
}
