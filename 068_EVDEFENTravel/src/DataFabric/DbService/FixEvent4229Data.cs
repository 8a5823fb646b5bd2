/*
 * Sets gdscallstart to 0 and gdscallend to 1 for event 4229 rows in the monthly history table
 * whose two call columns are both null. Disabled returns false only during the one UTC year and
 * month that it checks.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService;

public class FixEvent4229Data : ControlScriptBase
{
	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

	public override string Name => "FixEvent4229Data";

	public override int Version => -1;

	public override bool Disabled => DateTime.UtcNow.Year != 2024 || DateTime.UtcNow.Month != 4;
	
	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.MaintenanceAdjusting;

	public override int Order => 1;

	/// <summary>
	/// Rows in which only one of the two columns is null do not match and are left unchanged.
	/// </summary>
	public override string Sql => @"update historyevent_202404
set gdscallstart = 0, gdscallend = 1
where eventnumber=4229 and gdscallstart is null and gdscallend is null;";

}
