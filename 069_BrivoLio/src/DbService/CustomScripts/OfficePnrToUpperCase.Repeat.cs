/*
 * Uppercases the pcc value of every gdsofficeinfo row; rerunning it changes nothing further, since
 * uppercase values stay the same.
 */
using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class OfficePnrToUpperCase : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Postgres;

		public override string Name => "OfficePnrToUpperCase";
		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.First;

		public override int Version => -1;

		public override int Order => 1;

		public override string Sql => @"UPDATE gdsofficeinfo SET pcc=UPPER(pcc);";
	}
}
