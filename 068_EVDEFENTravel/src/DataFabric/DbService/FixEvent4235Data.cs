/*
 * Sets gdscallstart to one less than gdscallend for event 4235 rows in the monthly history table
 * whose start is more than 5 below the end. Disabled returns false only during one UTC year and
 * month.
 */
using BrivoLio.DbService;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric.DbService;

public class FixEvent4235Data : ControlScriptBase
{
	protected override SqlDialectEnum SqlDialect => SqlDialectEnum.PostgreSql;

	public override string Name => "FixEvent4235Data";

	public override int Version => -1;

	public override bool Disabled => DateTime.UtcNow.Year != 2024 || DateTime.UtcNow.Month != 4;

	public override DbControlPriorityEnum Priority => DbControlPriorityEnum.AppOverNormalWork;

	public override int Order => 1;

	/// <summary>
	/// For example, start 10 and end 20 gives 15 &lt; 20, so start becomes 19. A row with start 16
	/// and end 20 is left unchanged, and so are rows with a null column.
	/// </summary>
	public override string Sql => @"update historyevent_202404
set gdscallstart = gdscallend - 1
where eventnumber=4235 and gdscallstart + 5 < gdscallend;";

}
