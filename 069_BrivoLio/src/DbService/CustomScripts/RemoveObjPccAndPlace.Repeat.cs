using BelbeRix;

namespace BrivoLio.DbService.CustomScripts
{
	public class RemoveObjPccAndPlace : ControlScriptBase
	{
		protected override SqlDialectEnum SqlDialect => SqlDialectEnum.Microsoft;

		/// <summary>
		///	Script Name
		/// </summary>
		public override string Name => "RemoveObjPccAndPlace";

		/// <summary>
		/// Flag to mark script every time running on service start
		/// </summary>
		public override int Version => -1;

		public override DbControlPriorityEnum Priority => DbControlPriorityEnum.First;

		public override int Order => 0;

		/// <summary>
		/// Exact-match deletes, so rows differing in case or padding remain.
		/// </summary>
		public override string Sql => @"DELETE FROM GdsOfficeInfo WHERE Pcc='OBJECTPCC';
DELETE FROM place WHERE IataCode = 'OBJ';";
	}
}
