/*
 * Replaces the primary key of gdstickettiny with one named gdstickettiny_pk on (gdsbookingid,
 * ticketno), targeting PostgreSQL.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class GdsTicketTinyPg : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

		/// <summary>
		///	Script Name
		/// </summary>
		public override string Name => "GdsTicketTinyTable_PK";

		/// <summary>
		/// Flag to mark script every time running on service start
		/// </summary>
		public override int Version => -1;

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.Latest;

		public override int Order => 3;

		public override bool Disabled => true;

		/// <summary>
		/// Both key names are dropped first, so the add works whether the key was the default _pkey
		/// or an earlier _pk. The IF EXISTS on the table turns every statement into a no-op when
		/// gdstickettiny is missing.
		/// </summary>
		public override string Sql =>
			@"alter table IF EXISTS gdstickettiny drop constraint IF EXISTS gdstickettiny_pkey;
alter table IF EXISTS gdstickettiny drop constraint IF EXISTS gdstickettiny_pk;
alter table IF EXISTS gdstickettiny
	add constraint gdstickettiny_pk
		primary key (gdsbookingid, ticketno);";
	}
}
